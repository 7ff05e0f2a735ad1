/*
 * Lists sales in a date range filtered by search text, passing the type combo's selected index to
 * FillVentaFact as the invoiced or not-invoiced filter. A null result is reported as a connection
 * error.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Ventas del periodo facturadas y no facturadas */
    public partial class FormOpeVentasFact : FormMasterForm
    {
        public FormOpeVentasFact()
        {
            InitializeComponent();
            // Selecting index 0 in the constructor means FillVentaFact never receives -1.
            cbTipo.SelectedIndex = 0;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlFacturaVenta blFactura = new BlFacturaVenta();
            DataTable dt = blFactura.FillVentaFact(textBuscar.Text.Trim(), cbTipo.SelectedIndex, dtpDesde.Value, dtpHasta.Value);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blFactura.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }
    }
}
