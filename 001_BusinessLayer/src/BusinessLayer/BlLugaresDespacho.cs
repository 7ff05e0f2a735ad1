/*
 * Delivery places per client: add and update send the same four values, and a read lists the
 * places for IdCliente.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlLugarDespacho
    {
        public string Estado { get; set; }
        public int IdCliente { get; set; }
        public int IdLugarDespacho { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreLugar { get; set; }

        public BlLugarDespacho()
        {
        }

        /// <summary>
        /// Uses ExecuteQueryOuput, reading an output value back from the procedure, whereas the
        /// update uses plain ExecuteQuery.
        /// </summary>
        public int addLugarDespacho()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[]{IdLugarDespacho,NombreLugar,Estado,IdCliente};
            return objAd.ExecuteQueryOuput("spAddLugarDespacho", parametros);

        }

        
        

        public DataTable getLugaresDespachoCliente()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCliente };
            return objAd.ExecuteQueryData("spGetLugaresDespachoCliente", parametros);
        }
        

        /// <summary>
        /// Sends the same values in the same order as the add, so IdLugarDespacho must already
        /// identify the row to change.
        /// </summary>
        public int updateLugarDespacho()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdLugarDespacho, NombreLugar, Estado, IdCliente };
            return objAd.ExecuteQuery("spUpdateLugarDespacho", parametros);
        }
    }
}
