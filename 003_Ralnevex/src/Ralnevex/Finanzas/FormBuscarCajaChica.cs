/*
 * Lists the session user's petty-cash records in a date range and reprints the closing of the
 * selected one.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Cierres de caja chica: búsqueda de las cajas cerradas y reimpresión de su cierre */
    public partial class FormBuscarCajaChica : FormMasterForm
    {
        public FormBuscarCajaChica()
        {
            InitializeComponent();
        }

        private void FormBuscarCajaChica_Load(object sender, EventArgs e)
        {
            // The default range runs from one month back to dtpHasta's value, and the first search
            // runs on load.
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            Buscar();
        }

        private void Buscar()
        {
            var caja = new BlCajaChica { FechaApertura = dtpDesde.Value, FechaCierre = dtpHasta.Value, IdUsuario = BlConfiguracion.CIdUsuario };
            DataTable dt = caja.fillCajaChica(0);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener los cierres de caja: " + caja.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Nothing is printed when the grid has no current row.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el cierre a imprimir"))
                return;
            // The id comes from the IdCajaChica column of the current row, so the bound table must
            // contain that column.
            new ClaseGenerica().PrintCierre(true, BlConfiguracion.RIsTelneVex, Convert.ToInt32(dataGrid.CurrentRow.Cells["IdCajaChica"].Value));
        }
    }
}
