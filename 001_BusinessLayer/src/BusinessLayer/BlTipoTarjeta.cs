/*
 * Card type record with a percentage: read-all, add and update through their own AccesoDatos, and
 * a display name for list controls.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlTipoTarjeta
    {
        public string Estado { get; set; }
        public int IdCajaBanco { get; set; }
        public int IdTipoTarjeta { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreTipoTarjeta { get; set; }
        public decimal porcentaje { get; set; }

        public BlTipoTarjeta()
        {
        }

        public DataTable GetAllTipoTarjetas()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllTipoTarjetas");
        }

        /// <summary>
        /// Only the add sends IdCajaBanco, linking the card type to a cash-bank id when it is
        /// created.
        /// </summary>
        public int addTipoTarjeta()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdTipoTarjeta, NombreTipoTarjeta, Estado, IdCajaBanco,porcentaje };
            return objAd.ExecuteQueryOuput("spAddTipoTarjeta",parametros);
        }

        /// <summary>
        /// Leaves IdCajaBanco out, so an update cannot change the cash-bank link set at creation.
        /// </summary>
        public int UpdateTipoTarjeta()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdTipoTarjeta, NombreTipoTarjeta, Estado, porcentaje };
            return objAd.ExecuteQueryOuput("spUpdateTipoTarjeta", parametros);
        }

        /// <summary>
        /// Lets list and combo controls show NombreTipoTarjeta.
        /// </summary>
        public override string ToString()
        {
            return NombreTipoTarjeta;
        }
    }
}
