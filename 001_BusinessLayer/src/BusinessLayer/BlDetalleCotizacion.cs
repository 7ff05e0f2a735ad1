/*
 * Maps one quotation line onto stored procedures. addDetalleCotizacion joins a caller's
 * transaction through the AccesoDatos it receives, while the other methods each open their own.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlDetalleCotizacion
    {
        public double Cantidad { get; set; }

        public string CodigoProducto { get; set; }

        public string Descripcion { get; set; }

        public int IdCotizacion { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public double PVenta { get; set; }

        /// <summary>
        /// Must be called on an AccesoDatos whose transaction the caller manages. The integer
        /// result comes back unchanged.
        /// </summary>
        public int addDetalleCotizacion(AccesoDatos objAd)
        {
            object[] parameterValues = { IdCotizacion, CodigoProducto, Cantidad, PVenta, Descripcion };
            int r = objAd.ExecuteQueryTransaction("spAddDetalleCotizacion", parameterValues);
            return r;
        }

        public DataTable fillDetalleCotizacion(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar };
            var dt = objAd.ExecuteQueryData("spFillDetalleCotizacion", parameterValues);
            return dt;
        }

        public DataTable getDetalleCotizacion()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdCotizacion };
            var dt = objAd.ExecuteQueryData("spGetDetalleCotizacion", parameterValues);
            return dt;
        }

        public int updateDetalleCotizacion(string Antes)
        {
            var objAd = new AccesoDatos();
            // Antes is sent fifth, between PVenta and Descripcion, unlike the insert where
            // Descripcion follows PVenta.
            object[] parameterValues = { IdCotizacion, CodigoProducto, Cantidad, PVenta, Antes, Descripcion };
            var r = objAd.ExecuteQuery("spUpdateDetalleCotizacion", parameterValues);
            return r;
        }
    }
}
