/*
 * Holds the one-letter movement codes, "E" for entry and "S" for exit.
 */
namespace BusinessLayer
{
    public class FlagTipoMovimiento
    {
        public static string Entrada
        {
            get { return "E"; }
        } 
 
        public static string Salida
        {
            get { return "S"; }
        }
     }
}
