/*
 * Creates, edits and cancels projects through the maintenance base form. The vNuevo flag, set when
 * the form is cleared or filled from a row, decides whether saving inserts or updates. Cancelling
 * reuses the edit and save path: it loads the row, changes its state to ANULADO and saves. After a
 * successful save the list is reloaded and the form is cleared for a new entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Proyectos
{
    /* Mantenimiento de los proyectos aprobados */
    public partial class FormMantProyectos : FormMasterMant
    {
        /// <summary>
        /// True after Nuevo, false after Modificar; btnGuardar_Click uses it to choose between
        /// addProyecto and updateProyecto.
        /// </summary>
        private bool vNuevo = true;

        public FormMantProyectos()
        {
            InitializeComponent();
            // These base-form buttons have no use on this screen, so they are hidden when it is
            // built.
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormMantProyectos_Load(object sender, EventArgs e)
        {
            // The list is loaded first, then the fields are cleared, so the form opens ready for a
            // new project.
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            BlProyecto bl = new BlProyecto();
            // The trimmed search text is the filter; an empty box passes "".
            DataTable dt = bl.fillProyecto(textBuscar.Text.Trim());
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            vNuevo = true;
            // The code can be typed only for a new project; when editing, it is read-only because
            // it is the key the update uses.
            textCodigo.ReadOnly = false;
            textCodigo.Text = textNombre.Text = textSupervisor.Text = textEjecutor.Text = "";
            numReferencial.Value = 0;
            dtpInicio.Value = dtpFin.Value = DateTime.Today;
            // Index 0 is the default state for both combos, so each must hold at least one item.
            cbEstado.SelectedIndex = cbEstadoPago.SelectedIndex = 0;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un proyecto de la lista")) return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            vNuevo = false;
            textCodigo.ReadOnly = true;
            // Each cell is read by its column name, so these names must match the columns returned
            // by fillProyecto.
            textCodigo.Text = fila.Cells["CodProyecto"].Value + "";
            textNombre.Text = fila.Cells["NombreProyecto"].Value + "";
            numReferencial.Value = Convert.ToDecimal(fila.Cells["MontoReferencial"].Value);
            dtpInicio.Value = Convert.ToDateTime(fila.Cells["FechaInicio"].Value);
            dtpFin.Value = Convert.ToDateTime(fila.Cells["FechaFin"].Value);
            textSupervisor.Text = fila.Cells["Supervisor"].Value + "";
            textEjecutor.Text = fila.Cells["Ejecutor"].Value + "";
            cbEstado.SelectedItem = fila.Cells["Estado"].Value + "";
            cbEstadoPago.SelectedItem = fila.Cells["EstadoPago"].Value + "";
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un proyecto de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular el proyecto " + dataGrid.CurrentRow.Cells["NombreProyecto"].Value + "?")) return;
            // Modificar fills the fields from the row and sets vNuevo to false, so the save below
            // runs as an update of this project with only its state changed.
            Modificar();
            cbEstado.SelectedItem = "ANULADO";
            // The save handler is called directly, so cancelling goes through the same validation
            // and messages as a normal save.
            btnGuardar_Click(this, EventArgs.Empty);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The code and the name are the only required fields; the rest are saved as they
            // stand.
            if (MensajesBox.MensajeValidacion(textCodigo.Text.Trim() == "", "Ingrese el código del proyecto")) return;
            if (MensajesBox.MensajeValidacion(textNombre.Text.Trim() == "", "Ingrese el nombre del proyecto")) return;

            BlProyecto bl = new BlProyecto
            {
                CodProyecto = textCodigo.Text.Trim(),
                NombreProyecto = textNombre.Text.Trim(),
                MontoReferencial = (double)numReferencial.Value,
                FechaInicio = dtpInicio.Value.Date,
                FechaFin = dtpFin.Value.Date,
                Supervisor = textSupervisor.Text.Trim(),
                Ejecutor = textEjecutor.Text.Trim(),
                Estado = cbEstado.SelectedItem + "",
                EstadoPago = cbEstadoPago.SelectedItem + ""
            };
            // Both calls return 0 on failure, which is the only check made here.
            int resultado = vNuevo ? bl.addProyecto() : bl.updateProyecto();
            if (resultado == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el proyecto : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Proyecto guardado");
            // The list is reloaded and the form cleared only after a successful save; on failure
            // the typed values stay so they can be corrected.
            Mostrar();
            Nuevo();
        }
    }
}
