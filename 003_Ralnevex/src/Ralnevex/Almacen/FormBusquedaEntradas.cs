/*
 * Lists the movements of the session warehouse between two dates and shows the lines of the
 * selected movement below them. TipoMovimiento and Detalle can be overridden, so a derived form
 * can reuse the search for another movement type and detail query.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Almacen
{
    /* Consulta de los ingresos del almacén de la sesión entre dos fechas, con los productos del ingreso elegido */
    public partial class FormBusquedaEntradas : FormMasterForm
    {
        protected string TipoMovimiento = FlagTipoMovimiento.Entrada;

        public FormBusquedaEntradas()
        {
            InitializeComponent();
            dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        protected virtual DataTable Detalle(string codigoMovimiento)
        {
            return new BlEntrada { CodigoMovimiento = codigoMovimiento }.GetEntradaPorMovimientoGroup();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlMovimiento movimiento = new BlMovimiento { CodigoAlmacen = BlConfiguracion.CCodigoAlmacen, TipoMovimiento = TipoMovimiento };
            DataTable dt = movimiento.FillMovimientosAlmacen2(dtpDesde.Value, dtpHasta.Value, 0);
            if (dt == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + movimiento.MessageErrorConnection);
                return;
            }
            // The detail grid is cleared before the new list is bound, because it may still show
            // lines from a movement of the previous search.
            dataGridDetalle.DataSource = null;
            dataGrid.DataSource = dt;
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow can be null while the grid is empty or being rebound, so the detail loads
            // only when a row is current.
            if (dataGrid.CurrentRow != null)
                dataGridDetalle.DataSource = Detalle(dataGrid.CurrentRow.Cells["CodigoMovimiento"].Value + "");
        }
    }
}
