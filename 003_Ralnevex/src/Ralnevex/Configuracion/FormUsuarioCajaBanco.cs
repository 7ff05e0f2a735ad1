/*
 * Lists the users in a combo, shows the selected user's access flag for each cash box or bank
 * account as an editable checkbox grid, and on save writes one access record per grid row.
 * dtUsuarios links the handlers: combo index i is dtUsuarios.Rows[i], so combo items must stay in
 * table row order.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Cajas que puede usar cada usuario */
    public partial class FormUsuarioCajaBanco : FormMasterForm
    {
        private DataTable dtUsuarios;

        public FormUsuarioCajaBanco()
        {
            InitializeComponent();
            BlUsuario usuario = new BlUsuario();
            dtUsuarios = usuario.getAllUsuario();
            // If the user list cannot be loaded, dtUsuarios stays null and the combo stays empty.
            if (MensajesBox.MensajeAdvertencia(dtUsuarios == null, "Error de conexión : " + usuario.MessageErrorConnection))
                return;
            // Items are added in row order, which is what lets SelectedIndex index dtUsuarios.Rows
            // later.
            foreach (DataRow fila in dtUsuarios.Rows) cbUsuario.Items.Add(fila["NombreUsuario"]);
        }

        private void cbUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            BlCajaBanco cajaBanco = new BlCajaBanco();
            DataTable dt = cajaBanco.GetAccesoUsuarioCajaBanco((int)dtUsuarios.Rows[cbUsuario.SelectedIndex]["IdUsuario"]);
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + cajaBanco.MessageErrorConnection))
                return;
            // The text flag Acceso becomes a bool column so the grid shows a checkbox; each
            // selection loads a new table, so the column is not added twice.
            dt.Columns.Add("Permitido", typeof(bool));
            foreach (DataRow fila in dt.Rows) fila["Permitido"] = (fila["Acceso"] + "") == FlagLogico.SI;
            dataGrid.DataSource = dt;
            dataGrid.Columns["Acceso"].Visible = false;
            // The identifying columns are locked, and Acceso is hidden, so the checkbox is the
            // value meant to be edited.
            foreach (string columna in new[] { "IdCajaBanco", "NombreCaja", "CodEstablecimiento" })
                dataGrid.Columns[columna].ReadOnly = true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(cbUsuario.SelectedIndex, -1, "Seleccione el usuario"))
                return;
            // Commits a checkbox still in edit mode so its value reaches the DataTable before the
            // rows are read.
            dataGrid.EndEdit();
            int idUsuario = (int)dtUsuarios.Rows[cbUsuario.SelectedIndex]["IdUsuario"];
            foreach (DataRow fila in ((DataTable)dataGrid.DataSource).Rows)
            {
                BlCajaBanco cajaBanco = new BlCajaBanco { IdCajaBanco = (int)fila["IdCajaBanco"] };
                // Every row is written, changed or not; a result of 0 stops the loop, leaving the
                // rows before it already saved.
                if (MensajesBox.MensajeValidacion(cajaBanco.AddUsuarioCajaBanco(idUsuario, (bool)fila["Permitido"] ? FlagLogico.SI : FlagLogico.NO), 0,
                    "Error al guardar el acceso a la caja " + fila["NombreCaja"] + " : " + cajaBanco.MessageErrorConnection))
                    return;
            }
            MensajesBox.MensajeInformation("Accesos a cajas guardados");
        }
    }
}
