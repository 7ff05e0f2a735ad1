/*
 * Maps a form option, tied to a form by IdFormulario, onto stored procedures. Each method opens
 * its own AccesoDatos and reads the instance properties, so set them before calling. Unlike most
 * classes here it exposes no MessageErrorConnection.
 */
#region

using System.Data;
using DataLayer;

#endregion

namespace BusinessLayer
{
    public class CnOpcionFormulario
    {

        #region Atributos
        public string Descripcion { get; set; }
        public string Estado { get; set; }
        public int IdFormulario { get; set; }
        public int IdOpcionFormulario { get; set; }
        public string NombreObjeto { get; set; }
        #endregion

        #region Constructores
        public CnOpcionFormulario()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Sends IdOpcionFormulario with the data and returns the output value read by
        /// ExecuteQueryOuput.
        /// </summary>
        public int addOpcionFormulario()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdOpcionFormulario, NombreObjeto, Descripcion, Estado, IdFormulario };
            var Id = objAd.ExecuteQueryOuput("spAddOpcionFormulario", parameterValues);
            return Id;
        }

        public DataTable fillOpcionFormulario(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar };
            var dt = objAd.ExecuteQueryData("spFillOpcionFormulario", parameterValues);
            return dt;
        }

        public DataTable getAllOpcionFormulario()
        {
            var objAd = new AccesoDatos();
            var dt = objAd.ExecuteQueryData("spGetAllOpcionFormulario");
            return dt;
        }

        /// <summary>
        /// Looks up by the IdOpcionFormulario property only.
        /// </summary>
        public DataTable getOpcionFormulario()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdOpcionFormulario };
            var dt = objAd.ExecuteQueryData("spGetOpcionFormulario", parameterValues);
            return dt;
        }

        /// <summary>
        /// Sends the same five values, in the same order, as addOpcionFormulario, and returns
        /// ExecuteQuery's integer.
        /// </summary>
        public int updateOpcionFormulario()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdOpcionFormulario, NombreObjeto, Descripcion, Estado, IdFormulario };
            var r = objAd.ExecuteQuery("spUpdateOpcionFormulario", parameterValues);
            return r;
        }
        #endregion
    }
}
