/*
 * Location record with add, update, existence check, two fill reads, read-all and read-by-id, each
 * opening its own AccesoDatos.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlUbicacion
    {
        public int IdUbicacion { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreUbicacion { get; set; }

        public BlUbicacion()
        {
        }

        public int addUbicacion()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdUbicacion, NombreUbicacion };
            return objAd.ExecuteQueryOuput("spAddUbicacion", parametros);
        }

        /// <summary>
        /// Sends both id and name so the check can tell a clash with another row from the row being
        /// edited; set both first.
        /// </summary>
        public DataTable ExisteUbicacion()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdUbicacion, NombreUbicacion };
            return objAd.ExecuteQueryData("spExisteUbicacion", parametros);
        }

       
        /// <summary>
        /// Takes no arguments, unlike fillUbicacion below, which sends the search text.
        /// </summary>
        public DataTable spFillubicacion()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spFillubicacion");
        }

        /// <summary>
        /// Filters by the text passed in, not by any property.
        /// </summary>
        public DataTable fillUbicacion(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { textoBuscar };
            return objAd.ExecuteQueryData("spFillUbicacion", parametros);
        }

        public DataTable getAllUbicacion()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllUbicacion");
        }

        public DataTable getUbicacion()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdUbicacion };
            return objAd.ExecuteQueryData("spGetUbicacion", parametros);
        }

        /// <summary>
        /// Same two values as addUbicacion, so IdUbicacion must point at the row to change.
        /// </summary>
        public int updateUbicacion()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdUbicacion, NombreUbicacion };
            return objAd.ExecuteQuery("spUpdateUbicacion", parametros);
        }
    }
}
