/*
 * Adds one luna line to the sale identified by codigoVenta and lists luna sales between two
 * limits, each through its own DataLayer.AccesoDatos.
 */
using System.Data;

namespace BusinessLayer
{
    public class BlVentaLuna
    {
        public int idVentaLuna { get; set; }
        public int idLuna { get; set; }
        public string codigoVenta { get; set; }
        public int cantidad { get; set; }
        public decimal precio { get; set; }
        public bool estado { get; set; }

        public BlVentaLuna() { }

        public int addVentaLuna()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { idLuna, codigoVenta, cantidad, precio };
            return pAcceso.ExecuteQueryOuput("spAddVentaLunasDetalle", lstData);
        }

        /// <summary>
        /// The range limits are strings passed unchanged, so the caller decides their date format.
        /// </summary>
        public DataTable spFillLentesVendidasFechas(string desde, string hasta)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { desde, hasta };
            return pAcceso.ExecuteQueryData("spFillLentesVendidasFechas",lstData);
        }
    }
}
