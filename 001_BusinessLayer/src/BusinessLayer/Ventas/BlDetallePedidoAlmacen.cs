/*
 * Inserts one line of a warehouse order on an AccesoDatos supplied by the caller, through
 * ExecuteQueryTransaction, so the line joins the caller's transaction. IdPedidoAlmacen,
 * CodigoProducto and Cantidad must be set first and are sent in that order.
 */
using DataLayer;

namespace BusinessLayer
{
    public class BlDetallePedidoAlmacen
    {
        public BlDetallePedidoAlmacen() { }
        public double Cantidad { get; set; }
        public string CodigoProducto { get; set; }
        public int IdPedidoAlmacen { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }

        public int addDetallePedidoAlmacen(AccesoDatos objAd)
        {
            object[] parametros = { IdPedidoAlmacen, CodigoProducto, Cantidad };
            return objAd.ExecuteQueryTransaction("spAddDetallePedidoAlmacen", parametros);
        }
    }
}
