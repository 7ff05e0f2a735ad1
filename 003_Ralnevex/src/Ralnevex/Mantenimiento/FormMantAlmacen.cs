/*
 * Maintains establishments, listing them in the grid and editing one at a time in the fields above
 * it. The inherited Mostrar, Nuevo, Modificar and Anular overrides all feed the same editor.
 * btnGuardar_Click writes it back, and vCodigoAntes decides whether that is an insert or an
 * update. Location is picked through three chained combos: department, then province, then
 * district. Each choice reloads the next combo's list. Only the district id is saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    /* Mantenimiento de establecimientos / almacenes con su ubicación */
    public partial class FormMantAlmacen : FormMasterMant
    {
        /// <summary>
        /// Code of the row loaded for editing, or "" when the editor holds a new establishment;
        /// btnGuardar_Click uses this to choose between add and update.
        /// </summary>
        private string vCodigoAntes = "";

        public FormMantAlmacen()
        {
            InitializeComponent();
            // Hides the base form's detail, print and Excel buttons, which this maintenance form
            // does not use.
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormMantAlmacen_Load(object sender, EventArgs e)
        {
            cbDepartamento.DisplayMember = "NombreDepartamento";
            cbDepartamento.ValueMember = "IdDepartamento";
            // Setting DisplayMember and ValueMember before DataSource makes SelectedValue an int
            // id as soon as the list binds.
            cbDepartamento.DataSource = new BlDepartamento().getAllDepartamentos();
            Mostrar();
            Nuevo();
        }

        private void cbDepartamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbProvincia.DisplayMember = "NombreProvincia";
            cbProvincia.ValueMember = "IdProvincia";
            // With no department selected, the province list is emptied. The province handler is
            // then called directly so the district list always follows the new province list.
            cbProvincia.DataSource = cbDepartamento.SelectedValue is int id ? new BlProvincia { IdDepartamento = id }.getProvinciasPorDepa() : null;
            cbProvincia_SelectedIndexChanged(sender, e);
        }

        private void cbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDistrito.DisplayMember = "NombreDistrito";
            cbDistrito.ValueMember = "IdDistrito";
            cbDistrito.DataSource = cbProvincia.SelectedValue is int id ? new BlDistrito { IdProvincia = id }.getDistritosPorProvincia() : null;
        }

        public override void Mostrar()
        {
            BlAlmacen bl = new BlAlmacen();
            DataTable dt = bl.fillAlmacen(textBuscar.Text.Trim());
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            vCodigoAntes = "";
            textCodigo.ReadOnly = false;
            textCodigo.Text = textNombre.Text = textDireccion.Text = textTelefono.Text = "";
            chkHabilitado.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un establecimiento de la lista")) return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            // Cell values are concatenated with "" so a null or DBNull cell becomes an empty
            // string instead of throwing.
            vCodigoAntes = fila.Cells["CodigoAlmacen"].Value + "";
            textCodigo.ReadOnly = true;
            textCodigo.Text = vCodigoAntes;
            textNombre.Text = fila.Cells["NombreAlmacen"].Value + "";
            textDireccion.Text = fila.Cells["Direccion"].Value + "";
            textTelefono.Text = fila.Cells["Telefono"].Value + "";
            chkHabilitado.Checked = fila.Cells["Estado"].Value + "" == FlagEstado.Habilitado;
            // The combos are set in cascade order, because each SelectedValue change reloads the
            // next combo's list. A row with no district id (DBNull) clears the department and
            // district selection instead.
            if (fila.Cells["IdDistrito"].Value is int)
            {
                cbDepartamento.SelectedValue = fila.Cells["IdDepartamento"].Value;
                cbProvincia.SelectedValue = fila.Cells["IdProvincia"].Value;
                cbDistrito.SelectedValue = fila.Cells["IdDistrito"].Value;
            }
            else
            {
                cbDepartamento.SelectedIndex = -1;
                cbDistrito.SelectedIndex = -1;
            }
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un establecimiento de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular el establecimiento " + dataGrid.CurrentRow.Cells["NombreAlmacen"].Value + "?")) return;
            // Loads the selected row into the editor so the save below takes the update path with
            // vCodigoAntes set, changing only the state to disabled.
            Modificar();
            chkHabilitado.Checked = false;
            btnGuardar_Click(this, EventArgs.Empty);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textCodigo.Text.Trim() == "", "Ingrese el código del establecimiento")) return;
            if (MensajesBox.MensajeValidacion(textNombre.Text.Trim() == "", "Ingrese el nombre del establecimiento")) return;

            BlAlmacen bl = new BlAlmacen
            {
                CodigoAlmacen = textCodigo.Text.Trim(),
                NombreAlmacen = textNombre.Text.Trim(),
                Direccion = textDireccion.Text.Trim(),
                Telefono = textTelefono.Text.Trim(),
                IdDistrito = cbDistrito.SelectedValue is int id ? id : 0,
                Estado = chkHabilitado.Checked ? FlagEstado.Habilitado : FlagEstado.Deshabilitado
            };
            // The update is keyed by the code the row had when loaded; textCodigo is read-only
            // while editing, so the two match.
            int resultado = vCodigoAntes == "" ? bl.addAlmacen() : bl.updateAlmacen(vCodigoAntes);
            // A result of 0 means the business layer saved nothing. The editor keeps its contents
            // so the user can retry.
            if (resultado == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el establecimiento : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Establecimiento guardado");
            Mostrar();
            Nuevo();
        }
    }
}
