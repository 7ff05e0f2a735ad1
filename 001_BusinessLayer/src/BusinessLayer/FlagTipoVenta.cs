/*
 * Sale-type codes held as the strings "1" to "6", so compare them as text, not numbers; the
 * properties are listed in a different order from their numeric values.
 */
namespace BusinessLayer
{
    public class FlagTipoVenta
    {
        public static string VentaConsignacion { get { return "5"; } }
        public static string VentaDespacho { get { return "2"; } }
        public static string VentaDirecta { get { return "1"; } }
        public static string VentaDsctoPlanilla { get { return "6"; } }
        public static string VentaPedido { get { return "3"; } }
        public static string VentaPunto { get { return "4"; } }
        
        public FlagTipoVenta() 
        { }
    }
}
