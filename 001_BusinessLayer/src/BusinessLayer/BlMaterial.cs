/*
 * Adds a material or checks whether one exists. Each call builds its own AccesoDatos and passes
 * IdMaterial, then NombreMaterial, to a named stored procedure.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlMaterial
    {
        public int IdMaterial { get; set; }
        /// <summary>
        /// This reads a static on AccesoDatos, so it holds the last connection error from any
        /// caller, not just from this instance.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreMaterial { get; set; }

        public BlMaterial()
        {
        }

        public int AddMaterial()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdMaterial, NombreMaterial };
            return objAd.ExecuteQueryOuput("spAddMaterial", parametros);
        }

        public DataTable ExisteMaterial()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdMaterial, NombreMaterial };
            return objAd.ExecuteQueryData("spExisteMaterial", parametros);
        }
    }
}
