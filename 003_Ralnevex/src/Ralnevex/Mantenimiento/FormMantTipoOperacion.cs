/*
 * Maintains the operation concepts used by the cash box, each with a typed code, a name and a type
 * chosen from cbTipo. The flow matches the other maintenance forms: Mostrar lists by the search
 * text, Nuevo resets the form, Modificar loads the selected row and locks the code, Guardar adds
 * or updates depending on vNuevo, and Anular saves the loaded row as disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    /* Mantenimiento de los conceptos de operación de caja */
    public partial class FormMantTipoOperacion : FormMasterMant
    {
        /// <summary>
        /// Chooses between addTipoOperacion and updateTipoOperacion in Guardar. Nuevo sets it true
        /// and Modificar sets it false.
        /// </summary>
        private bool vNuevo = true;

        public FormMantTipoOperacion()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormMantTipoOperacion_Load(object sender, EventArgs e)
        {
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            BlTipoOperacion bl = new BlTipoOperacion();
            DataTable dt = bl.fillTipoOperacion(textBuscar.Text.Trim());
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            vNuevo = true;
            textCodigo.ReadOnly = false;
            textCodigo.Text = textNombre.Text = "";
            // New concepts default to the second item of cbTipo (index 1).
            cbTipo.SelectedIndex = 1;
            chkHabilitado.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un concepto de la lista")) return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            vNuevo = false;
            textCodigo.ReadOnly = true;
            textCodigo.Text = fila.Cells["CodigoTipoOperacion"].Value + "";
            textNombre.Text = fila.Cells["NombreTipoOperacion"].Value + "";
            // The type is selected by the item's text. If the stored text does not match any item,
            // the selection does not move to it.
            cbTipo.SelectedItem = fila.Cells["Tipo"].Value + "";
            chkHabilitado.Checked = fila.Cells["Estado"].Value + "" == FlagEstado.Habilitado;
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un concepto de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular el concepto " + dataGrid.CurrentRow.Cells["NombreTipoOperacion"].Value + "?")) return;
            // Modificar sets vNuevo false and fills the form, so the save below updates this
            // concept with Estado disabled.
            Modificar();
            chkHabilitado.Checked = false;
            btnGuardar_Click(this, EventArgs.Empty);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textCodigo.Text.Trim() == "", "Ingrese el código del concepto")) return;
            if (MensajesBox.MensajeValidacion(textNombre.Text.Trim() == "", "Ingrese el nombre del concepto")) return;

            BlTipoOperacion bl = new BlTipoOperacion
            {
                CodigoTipoOperacion = textCodigo.Text.Trim(),
                NombreTipoOperacion = textNombre.Text.Trim(),
                Tipo = cbTipo.SelectedItem + "",
                Estado = chkHabilitado.Checked ? FlagEstado.Habilitado : FlagEstado.Deshabilitado
            };
            // A result of 0 is treated as a failed save.
            int resultado = vNuevo ? bl.addTipoOperacion() : bl.updateTipoOperacion();
            if (resultado == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el concepto : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Concepto guardado");
            Mostrar();
            Nuevo();
        }
    }
}
