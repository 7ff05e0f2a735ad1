/*
 * Holds one position type and lists all of them through sp_listar_tipoposicion. ToString returns
 * TipoPosicion for display in list controls. MessageErrorConnection exposes the data layer's
 * shared static error text.
 */
using System.Data;
using System.Windows.Forms;

namespace BusinessLayer
{
    public class BlTipoPosicion
    {
        public int IdTipoPosicion { get; set; }
        public string TipoPosicion { get; set; }
        public string MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; }
        }       

        public DataTable sp_listar_tipoposicion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();

            return pAcceso.ExecuteQueryData("sp_listar_tipoposicion");
        }

        public override string ToString()
        {
            return this.TipoPosicion;
        }
    }
}
