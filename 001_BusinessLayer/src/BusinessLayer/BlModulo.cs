/*
 * Maps a module's id and name onto stored-procedure calls, each on a new AccesoDatos.
 */
using System.Data;

using DataLayer;

namespace BusinessLayer
{
    public class BlModulo
    {
        public int IdModulo { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NombreModulo { get; set; }

        /// <summary>
        /// Sends IdModulo and NombreModulo in that order and returns the int ExecuteQueryOuput
        /// yields. updateModulo sends the same pair through ExecuteQuery.
        /// </summary>
        public int addModulo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdModulo, NombreModulo };
            return objAd.ExecuteQueryOuput("spAddModulo", ArrayParameter);
        }

        /// <summary>
        /// The search text is passed as given; nothing is trimmed or checked here.
        /// </summary>
        public DataTable fillModulo(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { textoBuscar };
            return objAd.ExecuteQueryData("spFillModulo", ArrayParameter);
        }

        public DataTable getAllModulo()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllModulo");
        }

        /// <summary>
        /// Set IdModulo on the instance first; it is the only value sent.
        /// </summary>
        public DataTable getModulo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdModulo };
            return objAd.ExecuteQueryData("spGetModulo", ArrayParameter);
        }

        public int updateModulo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdModulo, NombreModulo };
            return objAd.ExecuteQuery("spUpdateModulo", ArrayParameter);
        }
    }
}
