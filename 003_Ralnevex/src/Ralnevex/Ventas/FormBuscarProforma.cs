/*
 * Searches quotations in a date range by the typed text. The selected one opens in a FormProforma
 * window that shares this form's MDI parent.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Búsqueda de cotizaciones por fechas y cliente; abre la elegida */
    public partial class FormBuscarProforma : FormMasterForm
    {
        public FormBuscarProforma()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlCotizacion blCotizacion = new BlCotizacion { IdCajaChica = 0 };
            DataTable dt = blCotizacion.fillCotizacion(0, textBuscar.Text.Trim(), dtpDesde.Value, dtpHasta.Value);
            // When the query fails, the warning shows and the grid keeps its previous rows.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blCotizacion.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            // Returns when no row is current, so the IdCotizacion cell is never read from a null
            // row.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una cotización"))
                return;
            FormProforma f = new FormProforma(Convert.ToInt32(dataGrid.CurrentRow.Cells["IdCotizacion"].Value));
            f.MdiParent = MdiParent;
            f.Show();
        }
    }
}
