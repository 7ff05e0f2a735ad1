/*
 * Payment-condition record that reads every condition through spGetAllCondicionPago and shows its
 * name as display text.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCondicionPago
    {
        public int Dias { get; set; }
        public string Estado { get; set; }
        public int IdCondPago { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NombreCondPago { get; set; }

        public BlCondicionPago()
        {
        }

        public DataTable GetAllCondicionPago()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllCondicionPago");
        }

        /// <summary>
        /// List and combo controls that call ToString show NombreCondPago; if the name is unset
        /// they get null.
        /// </summary>
        public override string ToString()
        {
            return NombreCondPago;
        }

    }
}
