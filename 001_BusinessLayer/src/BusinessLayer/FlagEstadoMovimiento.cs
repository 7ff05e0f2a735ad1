/*
 * Exposes the single-letter movement state codes as static read-only properties shared by all
 * callers.
 */
namespace BusinessLayer
{
    public class FlagEstadoMovimiento
    {
        public static string Abierto
        {
            get { return "A"; }
        }

        public static string Cerrado
        {
            get { return "C"; }
        }

        public static string Listo
        {
            get { return "L"; }
        }
    }
}
