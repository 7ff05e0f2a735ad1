/*
 * Exposes the three sales print-mode codes, D, G and N, as static read-only string properties.
 */
namespace BusinessLayer
{
    public class FlagTipoPrintVenta
    {
        public static string DetalleGlobal
        {
            get { return "D"; }
        }

        public static string GlobalTexto
        {
            get { return "G"; }
        }

        public static string Normal {
            get { return "N"; }
        }
    }
    
}
