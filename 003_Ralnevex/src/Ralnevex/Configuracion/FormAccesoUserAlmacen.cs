/*
 * Sets which warehouses each user may work in. The constructor fills the user combo in the same
 * order as dtUsuarios. Picking a user loads that user's warehouse rows and adds an editable
 * Permitido check taken from the stored Acceso flag. Saving writes SI or NO back for every row.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Almacenes en los que puede trabajar cada usuario */
    public partial class FormAccesoUserAlmacen : FormMasterForm
    {
        /// <summary>
        /// Rows line up index for index with the items in cbUsuario.
        /// </summary>
        private DataTable dtUsuarios;

        public FormAccesoUserAlmacen()
        {
            InitializeComponent();
            BlUsuario usuario = new BlUsuario();
            dtUsuarios = usuario.getAllUsuario();
            if (MensajesBox.MensajeAdvertencia(dtUsuarios == null, "Error de conexión : " + usuario.MessageErrorConnection))
                return;
            foreach (DataRow fila in dtUsuarios.Rows) cbUsuario.Items.Add(fila["NombreUsuario"]);
        }

        private void cbUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            BlUsuarioAlmacen usuarioAlmacen = new BlUsuarioAlmacen { IdUsuario = (int)dtUsuarios.Rows[cbUsuario.SelectedIndex]["IdUsuario"] };
            DataTable dt = usuarioAlmacen.GetAccesoUserAlmacen();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + usuarioAlmacen.MessageErrorConnection))
                return;
            // Acceso holds a flag string, so a bool column is added for the grid check. A row is
            // Permitido only when Acceso equals FlagLogico.SI; empty or other values show as
            // unchecked.
            dt.Columns.Add("Permitido", typeof(bool));
            foreach (DataRow fila in dt.Rows) fila["Permitido"] = (fila["Acceso"] + "") == FlagLogico.SI;
            dataGrid.DataSource = dt;
            // The raw flag is hidden and the warehouse data is read-only, leaving Permitido as the
            // only editable column.
            dataGrid.Columns["Acceso"].Visible = false;
            foreach (string columna in new[] { "CodigoAlmacen", "NombreAlmacen", "Direccion" })
                dataGrid.Columns[columna].ReadOnly = true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(cbUsuario.SelectedIndex, -1, "Seleccione el usuario"))
                return;
            if (MensajesBox.MensajeAdvertencia(dataGrid.DataSource == null, "No hay almacenes cargados para el usuario"))
                return;
            // Commits a pending cell edit so the last check clicked is included.
            dataGrid.EndEdit();
            int idUsuario = (int)dtUsuarios.Rows[cbUsuario.SelectedIndex]["IdUsuario"];
            // Every warehouse row is written, changed or not. The first failure stops the loop,
            // and rows written before it stay saved.
            foreach (DataRow fila in ((DataTable)dataGrid.DataSource).Rows)
            {
                BlUsuarioAlmacen usuarioAlmacen = new BlUsuarioAlmacen { IdUsuario = idUsuario, CodigoAlmacen = fila["CodigoAlmacen"] + "" };
                if (MensajesBox.MensajeValidacion(usuarioAlmacen.addUsuarioAlmacen((bool)fila["Permitido"] ? FlagLogico.SI : FlagLogico.NO), 0,
                    "Error al guardar el acceso al almacén " + fila["NombreAlmacen"] + " : " + usuarioAlmacen.MessageErrorConnection))
                    return;
            }
            MensajesBox.MensajeInformation("Accesos a almacenes guardados");
        }
    }
}
