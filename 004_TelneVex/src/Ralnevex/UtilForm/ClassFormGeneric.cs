namespace Ralnevex.UtilForm
{
    /* Diálogos rápidos de uso general: cobro rápido de una venta */
    public static class ClassFormGeneric
    {
        /// <summary>Cobra la venta por el monto que se indique (hasta su saldo); true si se registró el cobro</summary>
        public static bool CobroRapidoVenta(string codigoVenta, string documento, string monto, string saldo, string idSimboloMoneda)
        {
            return Cobrar(codigoVenta, documento, monto, saldo, idSimboloMoneda, false);
        }

        /// <summary>Cobra todo el saldo de la venta; true si se registró el cobro</summary>
        public static bool CobroRapidoVentaYCobrarTodo(string codigoVenta, string documento, string monto, string saldo, string idSimboloMoneda)
        {
            return Cobrar(codigoVenta, documento, saldo, saldo, idSimboloMoneda, true);
        }

        private static bool Cobrar(string codigoVenta, string documento, string monto, string saldo, string simbolo, bool todo)
        {
            using (var form = new FormCobroRapido(codigoVenta, documento, monto, saldo, simbolo, todo))
            {
                form.ShowDialog();
                return form.Cobrado;
            }
        }
    }
}
