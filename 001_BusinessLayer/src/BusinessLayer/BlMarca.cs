/*
 * Brand record with add, update, existence check, text search, read-all and read-by-id, each
 * opening its own AccesoDatos. Add reads an output value back through ExecuteQueryOuput, while
 * update uses ExecuteQuery.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlMarca
    {
        public string Estado { get; set; }
        public int IdMarca { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreMarca { get; set; }

        public BlMarca()
        {
        }

        public int addMarca()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdMarca, NombreMarca, Estado };
            return objAd.ExecuteQueryOuput("spAddMarca", parametros);
        }

        /// <summary>
        /// Sends both IdMarca and NombreMarca, so the check can take the current id into account
        /// when testing the name; set both before calling.
        /// </summary>
        public DataTable ExisteMarca()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdMarca,NombreMarca };
            return objAd.ExecuteQueryData("spExisteMarca", parametros);
        }

        /// <summary>
        /// Filters by the free text passed in, not by any property.
        /// </summary>
        public DataTable fillMarca(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { textoBuscar };
            return objAd.ExecuteQueryData("spFillMarca", parametros);
        }

        public DataTable getAllMarca()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllMarca");
        }

        public DataTable getMarca()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdMarca };
            return objAd.ExecuteQueryData("spGetMarca", parametros);
        }

        /// <summary>
        /// Same three values as addMarca, so IdMarca must point at the row to change.
        /// </summary>
        public int updateMarca()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdMarca, NombreMarca, Estado };
            return objAd.ExecuteQuery("spUpdateMarca", parametros);
        }

    }
}
