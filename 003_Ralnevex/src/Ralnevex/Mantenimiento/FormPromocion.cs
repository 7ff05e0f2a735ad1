/*
 * Registers product promotions with a discount and a date range, and disables them. The form only
 * adds new promotions; there is no edit path, and the Modificar button is hidden. Guardar looks
 * the product up again, requires a found product and a description, and then inserts. Anular
 * changes only the selected promotion's state.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    /* Promociones: descuento de un producto entre dos fechas */
    public partial class FormPromocion : FormMasterMant
    {
        public FormPromocion()
        {
            InitializeComponent();
            VisibleButtonModificar(false);
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormPromocion_Load(object sender, EventArgs e)
        {
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            BlPromocion bl = new BlPromocion();
            DataTable dt = bl.getAllPromocion();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            textCodigoProducto.Text = lbNombreProducto.Text = textDescripcion.Text = "";
            // Index 0 is the default discount type, which Guardar stores as "P".
            cbTipoDescuento.SelectedIndex = 0;
            numDescuento.Value = 0;
            // Both dates start at today, with no time part.
            dtpInicio.Value = dtpFin.Value = DateTime.Today;
            chkTodosAlmacenes.Checked = false;
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione una promoción de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular la promoción " + dataGrid.CurrentRow.Cells["Descripcion"].Value + "?")) return;
            // Only the id and the disabled state are sent, so the other promotion data is left
            // unchanged. The IdPromocion cell must hold an int.
            BlPromocion bl = new BlPromocion { IdPromocion = (int)dataGrid.CurrentRow.Cells["IdPromocion"].Value, EstadoPromo = FlagEstado.Deshabilitado };
            if (bl.updateEstadoPromocion() == 0)
                MensajesBox.MensajeError("No se pudo anular la promoción : " + bl.MessageErrorConnection);
            // The list is reloaded whether or not the update succeeded.
            Mostrar();
        }

        private void textCodigoProducto_Leave(object sender, EventArgs e)
        {
            // Looks up the typed code. The product name label is filled only when the query
            // returns at least one row, and otherwise it is cleared.
            DataTable dt = new BlProducto { CodigoProducto = textCodigoProducto.Text.Trim() }.getProducto();
            lbNombreProducto.Text = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["Descripcion"] + "" : "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Repeats the lookup so the label matches the code currently typed. An empty label
            // then means the code does not belong to a registered product.
            textCodigoProducto_Leave(sender, e);
            if (MensajesBox.MensajeValidacion(lbNombreProducto.Text == "", "Ingrese el código de un producto registrado")) return;
            if (MensajesBox.MensajeValidacion(textDescripcion.Text.Trim() == "", "Ingrese la descripción de la promoción")) return;

            BlPromocion bl = new BlPromocion
            {
                CodigoProducto = textCodigoProducto.Text.Trim(),
                Descripcion = textDescripcion.Text.Trim(),
                TipoDescuento = cbTipoDescuento.SelectedIndex == 0 ? "P" : "M",
                Descuento = (double)numDescuento.Value,
                FechaInicio = dtpInicio.Value.Date,
                FechaFin = dtpFin.Value.Date,
                AfectoTodo = chkTodosAlmacenes.Checked ? FlagLogico.SI : FlagLogico.NO,
                CodigoAlmacen = BlConfiguracion.CCodigoAlmacen,
                EstadoPromo = FlagEstado.Habilitado
            };
            // addPromocion returning 0 means failure; the form then keeps what was entered.
            if (bl.addPromocion() == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar la promoción : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Promoción guardada");
            Mostrar();
            Nuevo();
        }
    }
}
