/*
 * Lists and edits the contacts of one client. The caller sets IdCliente and TextCliente.
 * Loadcontactos fills the grid, and the form calls it itself only after a save, so the caller must
 * call it to show the first list. Double-clicking a row copies it into the inputs and remembers
 * its id. Guardar then adds when that id is 0, updates otherwise, and afterwards reloads and
 * clears the inputs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex
{
    /* Contactos de un cliente: lista, nuevo y modificación */
    public partial class FormContactoCliente : FormMasterForm
    {
        /// <summary>
        /// The value 0 means the inputs describe a new contact. Double-click sets it and Limpiar
        /// resets it.
        /// </summary>
        private int idContactoCliente = 0;

        /// <summary>
        /// This must be set before Loadcontactos or any save, because both send it to
        /// BlContactoCliente.
        /// </summary>
        public int IdCliente { get; set; }

        public string TextCliente
        {
            get { return labelCliente.Text; }
            set { labelCliente.Text = value; }
        }

        public FormContactoCliente()
        {
            InitializeComponent();
            cbSexo.SelectedIndex = 0;
        }

        public void Loadcontactos()
        {
            BlContactoCliente blContacto = new BlContactoCliente { IdCliente = IdCliente };
            DataTable dt = blContacto.GetContactosPorCliente();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blContacto.MessageErrorConnection))
            {
                dataGrid.DataSource = dt;
                // The id column is hidden, but double-click still reads it by name from the row's
                // cells.
                dataGrid.Columns["IdContactoCliente"].Visible = false;
            }
        }

        private void Limpiar()
        {
            // Resetting the id makes the next save an add instead of an update of the last edited
            // contact.
            idContactoCliente = 0;
            textNombres.Text = "";
            textApellidoP.Text = "";
            textApellidoM.Text = "";
            textDni.Text = "";
            textTelefono.Text = "";
            textDireccion.Text = "";
            dtFechaNacimiento.Value = DateTime.Today;
            cbSexo.SelectedIndex = 0;
            checkPredeterminado.Checked = false;
            textNombres.Focus();
        }

        private void buttonNuevo_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no current row the user gets a message and the inputs stay unchanged.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado"))
                return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            idContactoCliente = Convert.ToInt32(fila.Cells["IdContactoCliente"].Value);
            textNombres.Text = fila.Cells["Nombres"].Value + "";
            textApellidoP.Text = fila.Cells["ApellidoP"].Value + "";
            textApellidoM.Text = fila.Cells["ApellidoM"].Value + "";
            textDni.Text = fila.Cells["Dni"].Value + "";
            textTelefono.Text = fila.Cells["Telefono"].Value + "";
            textDireccion.Text = fila.Cells["Direccion"].Value + "";
            dtFechaNacimiento.Value = Convert.ToDateTime(fila.Cells["FechaNacimiento"].Value);
            // Only "F" selects index 1; any other value shows the first sex option.
            cbSexo.SelectedIndex = (fila.Cells["Sexo"].Value + "") == "F" ? 1 : 0;
            // The box is checked only when the stored value equals FlagLogico.SI.
            checkPredeterminado.Checked = (fila.Cells["Predeterminado"].Value + "") == FlagLogico.SI;
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textNombres.Text.Trim(), "", "Ingrese los nombres del contacto"))
                return;
            BlContactoCliente blContacto = new BlContactoCliente
            {
                IdContactoCliente = idContactoCliente,
                IdCliente = IdCliente,
                Nombres = textNombres.Text.Trim(),
                ApellidoP = textApellidoP.Text.Trim(),
                ApellidoM = textApellidoM.Text.Trim(),
                Dni = textDni.Text.Trim(),
                FechaNacimiento = dtFechaNacimiento.Value.Date,
                Sexo = cbSexo.SelectedIndex == 1 ? "F" : "M",
                Telefono = textTelefono.Text.Trim(),
                Direccion = textDireccion.Text.Trim(),
                Predeterminado = checkPredeterminado.Checked ? FlagLogico.SI : FlagLogico.NO
            };
            // This uses the same add-or-update choice as the client form, driven by the remembered
            // contact id.
            int resultado = idContactoCliente == 0 ? blContacto.addContactoCliente() : blContacto.updateContactoCliente();
            // The result is checked against 0. The reload and clear run only when the check does
            // not stop the save, so the inputs are kept after a failure.
            if (!MensajesBox.MensajeValidacion(resultado, 0, "Error al guardar el contacto : " + blContacto.MessageErrorConnection))
            {
                Loadcontactos();
                // Limpiar runs after the reload, so the id returns to 0 and focus moves to the
                // names box.
                Limpiar();
            }
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
