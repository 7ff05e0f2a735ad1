/*
 * Maps a group's id, name and state onto stored-procedure calls, opening a new AccesoDatos for
 * each call.
 */
using System.Data;

using DataLayer;

namespace BusinessLayer
{
    public class BlGrupo
    {
        public string Estado { get; set; }

        public int IdGrupo { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NombreGrupo { get; set; }

        /// <summary>
        /// IdGrupo is sent first even on insert. The int that ExecuteQueryOuput yields is passed
        /// back unchanged.
        /// </summary>
        public int addGrupo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = {IdGrupo , NombreGrupo, Estado };
            return objAd.ExecuteQueryOuput("spAddGrupo", ArrayParameter);
        }

        public DataTable fillGrupo(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { textoBuscar };
            return objAd.ExecuteQueryData("spFillGrupo", ArrayParameter);
        }

        public DataTable getAllGrupo()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllGrupo");
        }

        /// <summary>
        /// Reads IdGrupo from the instance, so set it before calling.
        /// </summary>
        public DataTable getGrupo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdGrupo};
            return objAd.ExecuteQueryData("spGetGrupo", ArrayParameter);
        }

        public int updateGrupo()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Same id, name, state order as addGrupo's array.
            object[] ArrayParameter = { IdGrupo, NombreGrupo, Estado };
            return objAd.ExecuteQuery("spUpdateGrupo", ArrayParameter);
        }
    }
}
