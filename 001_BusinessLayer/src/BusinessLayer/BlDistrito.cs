/*
 * Fetches the districts of one province by IdProvincia, and shows each district by its
 * NombreDistrito through ToString.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlDistrito
    {
        public int IdDistrito { get; set; }
        public int IdProvincia { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NombreDistrito { get; set; }

        public BlDistrito()
        {
        }

        public DataTable getDistritosPorProvincia()
        {
            var objAd = new AccesoDatos();

            // Only IdProvincia is sent, so it must be set before the call.
            var parametros = new object[] { IdProvincia };

            return objAd.ExecuteQueryData("spGetDistritosPorProvincia", parametros);
        }

        public override string ToString()
        {
            return NombreDistrito;
        }
    }
}
