/*
 * Links one sale line to one lens id, written inside a transaction supplied by the caller.
 */
using DataLayer;

namespace BusinessLayer
{
    public class BlDetalleVentaLuna
    {
        public string CodAux { get; set; }
        public int IdDetalleVenta { get; set; }
        public int IdLente { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public BlDetalleVentaLuna()
        {
        }

        /// <summary>
        /// Sends only IdDetalleVenta and IdLente; CodAux is not part of the insert.
        /// </summary>
        public int AddDetalleVentaLuna(AccesoDatos objAd)
        {
            var parametros = new object[] { IdDetalleVenta, IdLente }; 
            return objAd.ExecuteQueryOutputTransaction("spAddDetalleVentaLuna", parametros);
        }
    }
}
