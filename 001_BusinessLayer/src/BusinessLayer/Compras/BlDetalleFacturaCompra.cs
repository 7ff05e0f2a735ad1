/*
 * Stores one purchase invoice line inside a transaction the caller owns. AddDetalleFactCompra
 * receives an AccesoDatos and runs spAddDetalleFactCompra through ExecuteQueryTransaction, so
 * every line shares the caller's transaction. IdFacturaCompra must be set before the call.
 */
using DataLayer;

namespace BusinessLayer
{
    public class BlDetalleFacturaCompra
    {
        public BlDetalleFacturaCompra() { }
        public double Cantidad { get; set; }
        public string CodigoProducto { get; set; }
        public string Descripcion { get; set; }
        public int IdFacturaCompra { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public double Precio { get; set; }

        public int AddDetalleFactCompra(AccesoDatos objAd)
        {
            object[] parametros = { IdFacturaCompra, CodigoProducto, Cantidad, Precio, Descripcion };
            return objAd.ExecuteQueryTransaction("spAddDetalleFactCompra", parametros);
        }
    }
}
