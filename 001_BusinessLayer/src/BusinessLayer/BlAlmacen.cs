using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlAlmacen
    {
        public string CodigoAlmacen { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string NombreAlmacen { get; set; }

        public BlAlmacen() { }

        public DataTable getAllAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllAlmacen");
        }

        public DataTable getAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoAlmacen };
            return objAd.ExecuteQueryData("spGetAlmacen", values);
        }

        public override string ToString()
        {
            return NombreAlmacen;
        }
    }
}
