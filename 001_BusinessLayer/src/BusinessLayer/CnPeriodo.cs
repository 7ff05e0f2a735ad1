/*
 * Maps a period, a year text with a state, onto stored procedures. Each method opens its own
 * AccesoDatos and reads the instance properties. MessageErrorConnection returns only the shared
 * AccesoDatos text.
 */
#region

using System.Data;
using DataLayer;

#endregion

namespace BusinessLayer
{
    public class CnPeriodo
    {
        #region Atributos
        public string Anio { get; set; }
        public string Estado { get; set; }
        public int IdPeriodo { get; set; }
        #endregion

        public string MessageErrorConnection
        {
            get
            {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }

        }

        #region Constructores
        public CnPeriodo()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Sends IdPeriodo, Anio and Estado in that order and returns the output value read by
        /// ExecuteQueryOuput.
        /// </summary>
        public int addPeriodo()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdPeriodo, Anio, Estado };
            var Id = objAd.ExecuteQueryOuput("spAddPeriodo", parameterValues);
            return Id;
        }

        public DataTable fillPeriodo(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar };
            var dt = objAd.ExecuteQueryData("spFillPeriodo", parameterValues);
            return dt;
        }

        public DataTable getAllPeriodo()
        {
            var objAd = new AccesoDatos();
            var dt = objAd.ExecuteQueryData("spGetAllPeriodo");
            return dt;
        }

        /// <summary>
        /// Looks up by the IdPeriodo property only.
        /// </summary>
        public DataTable getPeriodo()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdPeriodo };
            var dt = objAd.ExecuteQueryData("spGetPeriodo", parameterValues);
            return dt;
        }

        /// <summary>
        /// Uses the same three values as addPeriodo, run through ExecuteQuery.
        /// </summary>
        public int updatePeriodo()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdPeriodo, Anio, Estado };
            var r = objAd.ExecuteQuery("spUpdatePeriodo", parameterValues);
            return r;
        }
        #endregion

    }
}
