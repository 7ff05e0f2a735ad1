using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCajaBanco
    {
        public string CodEstablecimiento { get; set; }
        public string CuentaGeneral { get; set; }
        public string EsConsigna { get; set; }
        public string Estado { get; set; }
        public int IdCajaBanco { get; set; }
        public int IdMoneda { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string Mostrador { get; set; }
        public string NombreCaja { get; set; }

        public BlCajaBanco() { }

        public DataTable GetAllCajaBancosPorUsuario(int idUsuario)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { idUsuario, CodEstablecimiento };
            return objAd.ExecuteQueryData("spGetAllCajaBancosPorUsuario", values);
        }
    }
}
