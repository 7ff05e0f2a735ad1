/*
 * Adds a size or checks whether one exists, passing IdTalla then NombreTalla to a stored procedure
 * through a new AccesoDatos per call.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlTalla
    {
        public int IdTalla { get; set; }
        /// <summary>
        /// The value is shared by every AccesoDatos user, so read it right after a call fails.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreTalla { get; set; }

        public BlTalla()
        {
        }

        public int AddTalla()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdTalla, NombreTalla };
            return objAd.ExecuteQueryOuput("spAddTalla", parametros);
        }

        public DataTable ExisteTalla()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdTalla, NombreTalla };
            return objAd.ExecuteQueryData("spExisteTalla", parametros);
        }
    }
}
