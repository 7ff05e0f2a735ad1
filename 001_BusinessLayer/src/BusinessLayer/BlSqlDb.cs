/*
 * Passes an SQL string straight to AccesoDatos, either as a command returning an int via ejecutar
 * or as a DataTable query via ejecutarConsulta, each on a new AccesoDatos.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlSqlDb
    {
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public int ejecutar(string sql)
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryStringSQL(sql);
        }

        public DataTable ejecutarConsulta(string sql)
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteStringSQLData(sql);
        }
    }
}
