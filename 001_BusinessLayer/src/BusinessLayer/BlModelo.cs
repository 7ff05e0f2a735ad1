/*
 * Adds a model or checks whether one exists. Each call builds its own AccesoDatos and passes the
 * properties as an ordered array to a stored procedure.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlModelo
    {
        public string Estado { get; set; }
        public int IdMarca { get; set; }
        public int IdModelo { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreModelo { get; set; }

        public BlModelo()
        {
        }

        public int addModelo()
        {
            var objAd = new AccesoDatos();
            // Only the add call sends Estado. The existence check passes just the id, the name and
            // IdMarca.
            var parametros = new object[] { IdModelo, NombreModelo, IdMarca, Estado };
            return objAd.ExecuteQueryOuput("spAddModelo", parametros);
        }

        public DataTable ExisteModelo()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdModelo, NombreModelo, IdMarca };
            return objAd.ExecuteQueryData("spExisteModelo", parametros);
        }
    }
}
