/*
 * Shows one sale as a header line and its product lines in the grid. The caller passes the sale
 * data and the graduation number to LoadDatos.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;

namespace TelneVex.Ventas
{
    /* Datos de una venta, sus productos y la graduación de su orden de trabajo */
    public partial class FormDetalleVentaOA : FormMasterForm
    {
        public FormDetalleVentaOA()
        {
            InitializeComponent();
        }

        public void LoadDatos(DataTable dtDatosVenta, string codigoVenta, int idGraduacion)
        {
            // Only the first row is read, so the table must hold at least one row.
            DataRow venta = dtDatosVenta.Rows[0];
            labelVenta.Text = venta["DOCUMENTO"] + "    " + venta["Cliente"] + "    " + Convert.ToDateTime(venta["FechaOperacion"]).ToString("dd/MM/yyyy")
                + "    Total : " + Convert.ToDouble(venta["Total"]).ToString("N2");
            // An idGraduacion of 0 is shown as no graduation.
            labelGraduacion.Text = idGraduacion == 0 ? "Sin graduación" : "Graduación N° " + idGraduacion;
            dataGrid.DataSource = new BlDetalleVenta { CodigoVenta = codigoVenta }.getDetalleVenta();
        }
    }
}
