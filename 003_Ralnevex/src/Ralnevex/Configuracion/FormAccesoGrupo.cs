/*
 * Lets an administrator choose which menus each user group can see, one module at a time. The
 * constructor loads modules and groups and fills each combo in row order, so a combo's
 * SelectedIndex is also the row index in its DataTable. Changing either combo reloads the menu
 * grid once both have a selection. Saving writes one group-menu record per grid row from its
 * Visible check.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Menús (pestañas y botones de la ventana principal) que ve cada grupo de usuarios */
    public partial class FormAccesoGrupo : FormMasterForm
    {
        private DataTable dtModulos;
        private DataTable dtGrupos;

        public FormAccesoGrupo()
        {
            InitializeComponent();
            dtModulos = new BlModulo().getAllModulo();
            dtGrupos = new BlGrupo().getAllGrupo();
            // When loading fails, the combos stay empty, and the later handlers never find a
            // selection to index with.
            if (MensajesBox.MensajeAdvertencia(dtModulos == null || dtGrupos == null, "Error de conexión : " + new BlModulo().MessageErrorConnection))
                return;
            foreach (DataRow fila in dtModulos.Rows) cbModulo.Items.Add(fila["NombreModulo"]);
            foreach (DataRow fila in dtGrupos.Rows) cbGrupo.Items.Add(fila["NombreGrupo"]);
        }

        /// <summary>
        /// Needs a module and a group selected. User id 0 is passed so that only the group's access
        /// comes back.
        /// </summary>
        private void CargarMenus()
        {
            if (cbModulo.SelectedIndex == -1 || cbGrupo.SelectedIndex == -1)
                return;
            BlMenu menu = new BlMenu { IdModulo = (int)dtModulos.Rows[cbModulo.SelectedIndex]["IdModulo"] };
            DataTable dt = menu.getAllMenu((int)dtGrupos.Rows[cbGrupo.SelectedIndex]["IdGrupo"], 0);
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + menu.MessageErrorConnection))
                return;
            dataGrid.DataSource = dt;
            // Ids and the per-user column are hidden, and name and description are locked, so only
            // the Visible check can be edited.
            foreach (string columna in new[] { "IdMenu", "IdTipoMenu", "IdMenuSuperior", "VisibleUser" })
                dataGrid.Columns[columna].Visible = false;
            dataGrid.Columns["NombreMenu"].ReadOnly = true;
            dataGrid.Columns["Descripcion"].ReadOnly = true;
        }

        private void cbModulo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarMenus();
        }

        private void cbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarMenus();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A DataTable source exists only after CargarMenus has run with both selections.
            if (MensajesBox.MensajeValidacion(!(dataGrid.DataSource is DataTable), "Seleccione el módulo y el grupo"))
                return;
            // Commits a check still being edited so its row holds the new value before it is read.
            dataGrid.EndEdit();
            int idGrupo = (int)dtGrupos.Rows[cbGrupo.SelectedIndex]["IdGrupo"];
            foreach (DataRow fila in ((DataTable)dataGrid.DataSource).Rows)
            {
                // The one Visible check sets both Habilitado and Visible. Saving stops at the
                // first row that reports failure, and rows already written stay saved.
                bool visible = (bool)fila["Visible"];
                CnMenuGrupo menuGrupo = new CnMenuGrupo { IdMenu = (int)fila["IdMenu"], IdGrupo = idGrupo, Habilitado = visible, Visible = visible };
                if (MensajesBox.MensajeValidacion(menuGrupo.addMenuGrupo(), 0, "Error al guardar el acceso a " + fila["Descripcion"]))
                    return;
            }
            MensajesBox.MensajeInformation("Accesos del grupo guardados");
        }
    }
}
