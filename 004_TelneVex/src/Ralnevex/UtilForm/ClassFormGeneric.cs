namespace Ralnevex.UtilForm
{
    /* Diálogos rápidos de uso general: cobro rápido de una venta */
    public static class ClassFormGeneric
    {
        public static bool CobroRapidoVenta(string codigoVenta, string documento, string monto, string saldo, string idSimboloMoneda)
        {
            return false;
        }

        public static bool CobroRapidoVentaYCobrarTodo(string codigoVenta, string documento, string monto, string saldo, string idSimboloMoneda)
        {
            return false;
        }
    }
}
