/*
 * Lists sales invoices for a search text and date range and opens the selected invoice's PDF. The
 * search loads the grid through BlFacturaVenta, and the PDF button reads the LinkPdf cell of the
 * current row, so it needs a prior search that filled the grid with that column.
 */
using System;
using System.Data;
using System.Diagnostics;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Consulta de las facturas de ventas y su estado en SUNAT; abre el PDF del comprobante */
    public partial class FormOpeFacturaVenta : FormMasterForm
    {
        public FormOpeFacturaVenta()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlFacturaVenta blFactura = new BlFacturaVenta();
            // FlagLogico.SI is passed as the second filter. A null table counts as a failed query,
            // and then the grid keeps its previous data.
            DataTable dt = blFactura.FillFacturaVenta(textBuscar.Text.Trim(), FlagLogico.SI, dtpDesde.Value, dtpHasta.Value);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blFactura.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnVerPdf_Click(object sender, EventArgs e)
        {
            // An empty LinkPdf stops here with the not-yet-sent-to-SUNAT message. A DBNull cell
            // also stops here, because the + "" concatenation turns it into an empty string.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una factura")
                || MensajesBox.MensajeValidacion(dataGrid.CurrentRow.Cells["LinkPdf"].Value + "", "", "El comprobante aún no fue enviado a SUNAT"))
                return;
            try
            {
                // The link goes to Process.Start, and any exception it raises is shown as an error
                // message instead of propagating.
                Process.Start(dataGrid.CurrentRow.Cells["LinkPdf"].Value + "");
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("No se pudo abrir el PDF : " + ex.Message);
            }
        }
    }
}
