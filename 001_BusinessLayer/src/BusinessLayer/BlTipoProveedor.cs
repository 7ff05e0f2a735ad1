/*
 * Supplier-type record with add, update, read-all and read-by-id, each opening its own
 * AccesoDatos.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlTipoProveedor
    {
        public string Estado { get; set; }
        public int IdTipoProveedor { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string Rubro { get; set; }

        public BlTipoProveedor()
        {
        }

        /// <summary>
        /// Uses ExecuteQuery like the update rather than ExecuteQueryOuput, and sends the same
        /// three values in the same order.
        /// </summary>
        public int AddTipoProveedor()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdTipoProveedor,Rubro,Estado};
            return objAd.ExecuteQuery("spAddTipoProveedor", parametros); 
        }

        public DataTable GetAllTipoProveedor()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllTipoProveedor"); 
        }

        /// <summary>
        /// Keyed only by IdTipoProveedor.
        /// </summary>
        public DataTable GetTipoProveedor()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdTipoProveedor }; 
            return objAd.ExecuteQueryData("spGetTipoProveedor", parametros); 
        }

        public int UpdateTipoProveedor()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdTipoProveedor, Rubro, Estado };
            return objAd.ExecuteQuery("spUpdateTipoProveedor", parametros); 
        }
    }
}
