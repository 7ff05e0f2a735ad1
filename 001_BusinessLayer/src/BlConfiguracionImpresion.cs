/*
 * Saves, changes and reads a printer setting through three stored procedures, and each call opens
 * its own DataLayer.AccesoDatos.
 */
using System.Data;

namespace BusinessLayer
{
    public class BlConfiguracionImpresion
    {
        public int id_configuracion_impresion { get; set; }
        public string ip { get; set; }
        public string impresora { get; set; }
        public bool estado { get; set; }

        public BlConfiguracionImpresion() { }

        public int AddConfiguracionImpresion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            // Add and update send the same two values in the same order, ip then impresora, and
            // differ only in the procedure called.
            object[] lstData = { ip, impresora };
            return pAcceso.ExecuteQuery("spAddConfiguracionImpresion", lstData);
        }

        public DataTable GetConfiguracionImpresion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            // Only ip is sent, so it must be set before the lookup.
            object[] lstData = { ip };
            return pAcceso.ExecuteQueryData("spGetConfiguracionImpresion", lstData);
        }

        public int UpdateConfiguracionImpresion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { ip, impresora };
            return pAcceso.ExecuteQuery("spUpdateConfiguracionImpresion", lstData);
        }
    }
}
