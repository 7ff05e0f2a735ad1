/*
 * Edits which menus one user sees inside a module. The user's group access is shown as the
 * read-only column titled Grupo, and the user's effective access as the editable Acceso column.
 * Both combos follow their DataTable row order, and either combo change reloads the grid. Saving
 * writes only user-specific entries, so menus that still follow the group get no record of their
 * own.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Menús que ve un usuario: los de su grupo (columna Grupo) salvo los que se le dan o quitan a él (columna Acceso) */
    public partial class FormAccesoUsuario : FormMasterForm
    {
        private DataTable dtModulos;
        private DataTable dtUsuarios;

        public FormAccesoUsuario()
        {
            InitializeComponent();
            dtModulos = new BlModulo().getAllModulo();
            dtUsuarios = new BlUsuario().getAllUsuario();
            if (MensajesBox.MensajeAdvertencia(dtModulos == null || dtUsuarios == null, "Error de conexión : " + new BlUsuario().MessageErrorConnection))
                return;
            foreach (DataRow fila in dtModulos.Rows) cbModulo.Items.Add(fila["NombreModulo"]);
            foreach (DataRow fila in dtUsuarios.Rows) cbUsuario.Items.Add(fila["NombreUsuario"]);
        }

        private void CargarMenus()
        {
            if (cbModulo.SelectedIndex == -1 || cbUsuario.SelectedIndex == -1)
                return;
            // The user row supplies both the group id and the user id, so the query returns the
            // group value and any user override together.
            DataRow usuario = dtUsuarios.Rows[cbUsuario.SelectedIndex];
            BlMenu menu = new BlMenu { IdModulo = (int)dtModulos.Rows[cbModulo.SelectedIndex]["IdModulo"] };
            DataTable dt = menu.getAllMenu((int)usuario["IdGrupo"], (int)usuario["IdUsuario"]);
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + menu.MessageErrorConnection))
                return;
            dt.Columns.Add("Acceso", typeof(bool));
            foreach (DataRow fila in dt.Rows)
                fila["Acceso"] = fila["VisibleUser"] == DBNull.Value ? fila["Visible"] : fila["VisibleUser"];
            dataGrid.DataSource = dt;
            foreach (string columna in new[] { "IdMenu", "IdTipoMenu", "IdMenuSuperior", "VisibleUser" })
                dataGrid.Columns[columna].Visible = false;
            foreach (string columna in new[] { "NombreMenu", "Descripcion", "Visible" })
                dataGrid.Columns[columna].ReadOnly = true;
            // Visible holds the group value, so it is relabeled and locked; only Acceso is edited.
            dataGrid.Columns["Visible"].HeaderText = "Grupo";
        }

        private void cbModulo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarMenus();
        }

        private void cbUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarMenus();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(!(dataGrid.DataSource is DataTable), "Seleccione el módulo y el usuario"))
                return;
            dataGrid.EndEdit();
            int idUsuario = (int)dtUsuarios.Rows[cbUsuario.SelectedIndex]["IdUsuario"];
            foreach (DataRow fila in ((DataTable)dataGrid.DataSource).Rows)
            {
                // Acceso is filled for every row in CargarMenus, so it always holds a bool here.
                bool acceso = (bool)fila["Acceso"];
                // solo lo que difiere del grupo, o lo que el usuario ya tenía propio
                if (acceso == (bool)fila["Visible"] && fila["VisibleUser"] == DBNull.Value)
                    continue;
                // An entry is written when access differs from the group or the user already had
                // one. An existing own entry is rewritten rather than removed even when it now
                // matches the group.
                CnAccesoMenu accesoMenu = new CnAccesoMenu { IdMenu = (int)fila["IdMenu"], IdUsuario = idUsuario, Habilitado = acceso, Visible = acceso };
                if (MensajesBox.MensajeValidacion(accesoMenu.addAccesoMenu(), 0, "Error al guardar el acceso a " + fila["Descripcion"] + " : " + accesoMenu.MessageErrorConnection))
                    return;
            }
            MensajesBox.MensajeInformation("Accesos del usuario guardados");
        }
    }
}
