using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlProveedor
    {
        public BlProveedor() { }
        public int IdProveedor { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string RazonSocial { get; set; }

        public DataTable getAllProveedor()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllProveedor");
        }

        public override string ToString()
        {
            return RazonSocial;
        }
    }
}
