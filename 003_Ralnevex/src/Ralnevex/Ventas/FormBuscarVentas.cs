/*
 * Finds direct sales for the session warehouse by date range, customer and document text. It lists
 * enabled sales, or disabled ones when the annulled box is ticked. Detail, print and annul all act
 * on the grid's current row, keyed by its CODIGOVENTA cell. Annulling checks that the sale belongs
 * to the open cash box and asks for confirmation. It then loads the stock outputs tied to the
 * sale, passes them with the paid flag to the annulment, and reruns the search.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Búsqueda de ventas por fechas, cliente y documento: detalle, impresión y anulación */
    public partial class FormBuscarVentas : FormMasterForm
    {
        public FormBuscarVentas()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlVenta blVenta = new BlVenta();
            DataTable dt = blVenta.FillVentaDirecta(dtpDesde.Value, dtpHasta.Value, "", textCliente.Text.Trim(), textDocumento.Text.Trim(), "",
                false, "", "S", BlConfiguracion.CCodigoAlmacen, 0, 100, checkAnuladas.Checked ? FlagEstado.Deshabilitado : FlagEstado.Habilitado);
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blVenta.MessageErrorConnection))
                return;
            dataGrid.DataSource = dt;
            // Hides internal columns after binding, and each name must exist in the returned table
            // or this line throws. Hidden cells stay readable, which the buttons below rely on for
            // CODIGOVENTA, IDCAJACHICA, CODIGOALMACEN and TIPOVENTA.
            foreach (string columna in new[] { "SEL.", "IDGRADUACION", "CANTIDAD_REGISTROS", "CONDICION_PAGO", "DESPACHOALMACEN", "CODIGOVENTA",
                "ESTADOPAGO", "CODIGOALMACEN", "OBSERVACION", "TIPOVENTA", "IDCAJACHICA", "IDCLIENTE", "POSICION", "CODDOCUMENTO", "NRODOC",
                "BONIFICACION", "SERIEDOC", "MODO", "TOTALES_TOTAL", "TOTALES_COBROS", "TOTALES_SALDO", "ESTADOVENTA" })
                dataGrid.Columns[columna].Visible = false;
            // Clears the detail grid, because it showed a row from the previous result.
            dataGridDetalle.DataSource = null;
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una venta"))
                return;
            BlDetalleVenta blDetalle = new BlDetalleVenta { CodigoVenta = dataGrid.CurrentRow.Cells["CODIGOVENTA"].Value + "" };
            DataTable dt = blDetalle.getDetalleVenta();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blDetalle.MessageErrorConnection))
                dataGridDetalle.DataSource = dt;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing goes through FormVentaDirectaPer.Imprimir with the selected sale code.
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una venta"))
                FormVentaDirectaPer.Imprimir(dataGrid.CurrentRow.Cells["CODIGOVENTA"].Value + "");
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first one that fails: a row must be
            // selected, its cash box id must equal the open one when both are compared as text,
            // and the user must confirm. For example, a sale from box 12 is refused while box 15
            // is open.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una venta")
                || MensajesBox.MensajeValidacion(dataGrid.CurrentRow.Cells["IDCAJACHICA"].Value + "" != BlConfiguracion.CIdCajaChica + "",
                    "No se puede anular una venta de una caja pasada")
                || !MensajesBox.MensajeConfirmacion("¿Desea anular la venta " + dataGrid.CurrentRow.Cells["DOCUMENTO"].Value + "?"))
                return;

            BlVenta blVenta = new BlVenta
            {
                CodigoVenta = dataGrid.CurrentRow.Cells["CODIGOVENTA"].Value + "",
                CodigoAlmacen = dataGrid.CurrentRow.Cells["CODIGOALMACEN"].Value + "",
                TipoVenta = dataGrid.CurrentRow.Cells["TIPOVENTA"].Value + "",
                IdTipoAnulacion = 1,
                MotivoAnula = "ANULADA POR " + BlConfiguracion.CResponsable,
                FechaAnula = BlConfiguracion.CFechaActual,
                UsuarioAnula = BlConfiguracion.CResponsable
            };
            BlMovimiento blMovimiento = new BlMovimiento { CodigoVenta = blVenta.CodigoVenta };
            // The outputs are loaded before anything is written, so a connection failure here
            // leaves the sale untouched.
            DataTable dtSalidas = blMovimiento.GetSalidasPorVenta();
            if (MensajesBox.MensajeAdvertencia(dtSalidas == null, "Error de Conexión : " + blMovimiento.MessageErrorConnection))
                return;
            // Any nonzero PAGADO counts as paid, e.g. 0.50 gives true and 0 gives false.
            bool pagado = Convert.ToDouble(dataGrid.CurrentRow.Cells["PAGADO"].Value) != 0;
            // A return value of 0 from the annulment is treated as failure.
            if (MensajesBox.MensajeAdvertencia(blVenta.AnularVentaDirecta(dtSalidas, pagado) == 0, "No se pudo anular la venta" + blVenta.MessageErrorConnection))
                return;
            MensajesBox.MensajeInformation("Venta anulada correctamente");
            // Reruns the search with the current filters, which rebinds the grid and clears the
            // detail grid.
            btnBuscar_Click(null, null);
        }
    }
}
