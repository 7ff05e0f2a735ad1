/*
 * Exposes the single-letter enabled and disabled codes as static read-only properties, so callers
 * compare against one definition.
 */
namespace BusinessLayer
{
    public class FlagEstado
    {
        /// <summary>
        /// D
        /// </summary>
        public static string Deshabilitado
        {
            get { return "D"; }
        }

        /// <summary>
        /// H
        /// </summary>
        public static string Habilitado
        {
            get { return "H"; }
        }
    }
}
