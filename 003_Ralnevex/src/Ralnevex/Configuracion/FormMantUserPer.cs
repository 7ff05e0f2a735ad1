/*
 * Manages system users together with the staff record each one belongs to. The grid shows the
 * matching users, and Modificar fills the editor from the selected DataRow, remembered in
 * filaEditada. Saving builds a BlEmpleado and a BlUsuario and then registers or edits them
 * together. Staff fields this form does not edit are copied from the remembered row so an edit
 * keeps them. Detalle opens FormEmpleado for those fields and refreshes the list if it reports
 * changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.Mantenimiento;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Usuarios del sistema con su personal y grupo; los demás datos del personal se editan en FormEmpleado (Detalle) */
    public partial class FormMantUserPer : FormMasterMant
    {
        /// <summary>
        /// Null while creating a new user; otherwise the row being edited, whose ids and hidden
        /// fields are reused on save.
        /// </summary>
        private DataRow filaEditada;
        private DataTable dtGrupos;

        public FormMantUserPer()
        {
            InitializeComponent();
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
            dtGrupos = new BlGrupo().getAllGrupo();
            if (dtGrupos != null)
                foreach (DataRow fila in dtGrupos.Rows) cbGrupo.Items.Add(fila["NombreGrupo"]);
            // Every change to the search text reruns the query and rebinds the grid.
            textBuscar.TextChanged += (s, e) => Mostrar();
            Mostrar();
        }

        public override void Mostrar()
        {
            BlUsuario usuario = new BlUsuario();
            DataTable dt = usuario.FillUserPerso(textBuscar.Text.Trim());
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + usuario.MessageErrorConnection))
                return;
            dataGrid.DataSource = dt;
            // The password hash and the staff fields edited elsewhere are kept in the data but
            // hidden from the grid.
            foreach (string columna in new[] { "Pass", "IdGrupo", "IdEmpleado", "IdCargo", "IsVendedor", "Correo", "FechaNacimiento", "FechaInicio", "Ruc", "NroExtranjero" })
                dataGrid.Columns[columna].Visible = false;
        }

        public override void Nuevo()
        {
            filaEditada = null;
            textNombres.Text = textApellidos.Text = textDni.Text = textUsuario.Text = textClave.Text = "";
            cbGrupo.SelectedIndex = -1;
            checkCajero.Checked = checkVendedor.Checked = false;
            textNombres.Focus();
        }

        private DataRow FilaSeleccionada(string mensaje)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, mensaje))
                return null;
            // Returns the bound DataRow itself, so the hidden columns are available; null means
            // nothing was selected.
            return ((DataRowView)dataGrid.CurrentRow.DataBoundItem).Row;
        }

        public override void Modificar()
        {
            DataRow fila = FilaSeleccionada("Seleccione el usuario a modificar");
            if (fila == null)
                return;
            filaEditada = fila;
            textNombres.Text = fila["Nombres"] + "";
            textApellidos.Text = fila["Apellidos"] + "";
            textDni.Text = fila["Dni"] + "";
            textUsuario.Text = fila["NombreUsuario"] + "";
            // The password box starts blank when editing; leaving it blank keeps the stored
            // password.
            textClave.Text = "";
            cbGrupo.SelectedIndex = -1;
            // The group combo follows dtGrupos row order. The index is set where the group id
            // matches, and it stays -1 when no group matches.
            for (int i = 0; i < dtGrupos.Rows.Count; i++)
                if (dtGrupos.Rows[i]["IdGrupo"].Equals(fila["IdGrupo"])) cbGrupo.SelectedIndex = i;
            checkCajero.Checked = (fila["IsCajero"] + "") == FlagLogico.SI;
            checkVendedor.Checked = (fila["IsVendedor"] + "") == FlagLogico.SI;
        }

        public override void Anular()
        {
            DataRow fila = FilaSeleccionada("Seleccione el usuario a anular");
            if (fila == null || !MensajesBox.MensajeConfirmacion("Desea anular el usuario " + fila["NombreUsuario"] + "?"))
                return;
            BlUsuario usuario = new BlUsuario { IdUsuario = (int)fila["IdUsuario"] };
            // The staff id is passed along so the user and the staff record are cancelled in one
            // call.
            if (!MensajesBox.MensajeValidacion(usuario.AnularUserPersonal(new BlEmpleado { IdEmpleado = (int)fila["IdEmpleado"] }), 0,
                "Error al anular el usuario : " + usuario.MessageErrorConnection))
            {
                Nuevo();
                Mostrar();
            }
        }

        /// <summary>
        /// Abre los datos del personal del usuario seleccionado (dirección, teléfono, cargo, estado)
        /// </summary>
        public override void Detalle()
        {
            DataRow fila = FilaSeleccionada("Seleccione el usuario");
            if (fila == null)
                return;
            // The dialog is opened with the selected row's staff id and current values. The grid
            // is reloaded only if the dialog reports changes.
            FormEmpleado formEmpleado = new FormEmpleado((int)fila["IdEmpleado"]);
            formEmpleado.GetSetNombres = fila["Nombres"] + "";
            formEmpleado.GetSetApellidos = fila["Apellidos"] + "";
            formEmpleado.GetSetDni = fila["Dni"] + "";
            formEmpleado.GetSetDireccion = fila["Direccion"] + "";
            formEmpleado.GetSetTelefono = fila["Telefono"] + "";
            formEmpleado.GetSetIdCargo = fila["IdCargo"] + "";
            formEmpleado.GetSetEstado = "H";
            formEmpleado.StartPosition = FormStartPosition.CenterParent;
            formEmpleado.ShowDialog();
            if (formEmpleado.ExisteCambios)
                Mostrar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textNombres.Text.Trim(), "", "Ingrese los nombres")
                || MensajesBox.MensajeValidacion(textApellidos.Text.Trim(), "", "Ingrese los apellidos")
                || MensajesBox.MensajeValidacion(textUsuario.Text.Trim(), "", "Ingrese el nombre de usuario")
                || MensajesBox.MensajeValidacion(filaEditada == null && textClave.Text == "", "Ingrese la contraseña")
                || MensajesBox.MensajeValidacion(cbGrupo.SelectedIndex, -1, "Seleccione el grupo"))
                return;
            DataRow fila = filaEditada;
            // A new user gets id 0, no address, phone or email, cargo 0, birth date
            // DateTime.MinValue and start date today. When editing, these come from the row, with
            // DBNull cargo and dates falling back to the same values.
            BlEmpleado empleado = new BlEmpleado
            {
                IdEmpleado = fila == null ? 0 : (int)fila["IdEmpleado"],
                Nombres = textNombres.Text.Trim(),
                Apellidos = textApellidos.Text.Trim(),
                Dni = textDni.Text.Trim(),
                Direccion = fila == null ? "" : fila["Direccion"] + "",
                Telefono = fila == null ? "" : fila["Telefono"] + "",
                Estado = "H",
                IdCargo = fila == null || fila["IdCargo"] == DBNull.Value ? 0 : (int)fila["IdCargo"],
                IsVendedor = checkVendedor.Checked ? FlagLogico.SI : FlagLogico.NO,
                correo = fila == null ? "" : fila["Correo"] + "",
                FechaNacimiento = fila == null || fila["FechaNacimiento"] == DBNull.Value ? DateTime.MinValue : (DateTime)fila["FechaNacimiento"],
                FechaInicio = fila == null || fila["FechaInicio"] == DBNull.Value ? DateTime.Today : (DateTime)fila["FechaInicio"],
                ruc = fila == null ? "" : fila["Ruc"] + "",
                nroextranjero = fila == null ? "" : fila["NroExtranjero"] + ""
            };
            BlUsuario usuario = new BlUsuario
            {
                IdUsuario = fila == null ? 0 : (int)fila["IdUsuario"],
                IdEmpleado = empleado.IdEmpleado,
                NombreUsuario = textUsuario.Text.Trim(),
                Pass = textClave.Text == "" ? fila["Pass"] + "" : CnUtil.cifrar(textClave.Text),
                Estado = "H",
                IdGrupo = (int)dtGrupos.Rows[cbGrupo.SelectedIndex]["IdGrupo"],
                IsCajero = checkCajero.Checked ? FlagLogico.SI : FlagLogico.NO
            };
            // filaEditada decides between registering a new user with its staff record and editing
            // the existing pair.
            int resultado = fila == null ? usuario.RegistrarUserPersonal(empleado) : usuario.EditarUserPersonal(empleado);
            if (!MensajesBox.MensajeValidacion(resultado, 0, "Error al guardar el usuario : " + usuario.MessageErrorConnection))
            {
                Nuevo();
                Mostrar();
            }
        }
    }
}
