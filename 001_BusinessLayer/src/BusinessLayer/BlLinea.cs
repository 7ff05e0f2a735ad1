/*
 * Maps a product line, which belongs to a family through IdFamilia, onto stored procedures. Every
 * method opens its own AccesoDatos and reads the instance properties, so set the relevant ones
 * before calling. Inserts return the procedure's output id, and updates return the integer result.
 */
#region

using System.Data;
using DataLayer;

#endregion

namespace BusinessLayer
{
    public class BlLinea
    {

        #region Atributos

        public string Estado { get; set; }

        public int IdFamilia { get; set; }

        public int IdLinea { get; set; }

        public string MessageErrorConnection
        {
            get
            {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }

        }

        public string NombreLinea { get; set; }

        #endregion

        #region Constructores

        public BlLinea()
        {

        }

        #endregion

        #region Metodos

        /// <summary>
        /// IdLinea is sent along with the data. The returned value is the procedure's output read
        /// by ExecuteQueryOuput.
        /// </summary>
        public int AddLinea()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdLinea, NombreLinea, Estado, IdFamilia };
            var Id = objAd.ExecuteQueryOuput("spAddLinea", parameterValues);
            return Id;
        }

        /// <summary>
        /// Sends IdLinea, NombreLinea and IdFamilia and returns whatever rows the procedure finds.
        /// The caller decides from the table whether a duplicate exists.
        /// </summary>
        public DataTable ExisteLinea()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdLinea, NombreLinea, IdFamilia };
            var dt = objAd.ExecuteQueryData("spExisteLinea", parameterValues);
            return dt;
        }

        public DataTable fillLinea(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar };
            var dt = objAd.ExecuteQueryData("spFillLinea", parameterValues);
            return dt;
        }

        public DataTable getAllLinea()
        {
            var objAd = new AccesoDatos();
            var dt = objAd.ExecuteQueryData("spGetAllLinea");
            return dt;
        }

        public DataTable getLinea()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdLinea };
            var dt = objAd.ExecuteQueryData("spGetLinea", parameterValues);
            return dt;
        }

        /// <summary>
        /// Filters by the IdFamilia property only.
        /// </summary>
        public DataTable GetLineasPorfamilia()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdFamilia };
            var dt = objAd.ExecuteQueryData("spGetLineasPorfamilia", parameterValues);
            return dt;
        }

        /// <summary>
        /// Sends the same four values, in the same order, as AddLinea.
        /// </summary>
        public int UpdateLinea()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdLinea, NombreLinea, Estado, IdFamilia };
            var r = objAd.ExecuteQuery("spUpdateLinea", parameterValues);
            return r;
        }

        #endregion

    }
}
