/*
 * Shows the warehouses the session user may access and, on accept, makes the chosen one the
 * session warehouse. Only rows whose Acceso equals the yes flag are copied into dtAlmacenes, in
 * the same order as the combo items, so the combo index points straight at the matching row.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Dialogos
{
    /* Cambia el almacén de la sesión entre los que el usuario tiene acceso */
    public partial class FormCambiarAlmacen : FormMasterForm
    {
        private DataTable dtAlmacenes;

        public FormCambiarAlmacen()
        {
            InitializeComponent();
            BlUsuarioAlmacen usuarioAlmacen = new BlUsuarioAlmacen { IdUsuario = BlConfiguracion.CIdUsuario };
            DataTable dt = usuarioAlmacen.GetAccesoUserAlmacen();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + usuarioAlmacen.MessageErrorConnection))
                return;
            // Clone copies only the columns, so ImportRow can add just the allowed rows.
            dtAlmacenes = dt.Clone();
            foreach (DataRow fila in dt.Select("Acceso = '" + FlagLogico.SI + "'"))
            {
                dtAlmacenes.ImportRow(fila);
                cbAlmacen.Items.Add(fila["NombreAlmacen"]);
                // Preselects the current session warehouse; if it is not among the allowed ones,
                // nothing is selected.
                if (fila["CodigoAlmacen"] + "" == BlConfiguracion.CCodigoAlmacen)
                    cbAlmacen.SelectedIndex = cbAlmacen.Items.Count - 1;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(cbAlmacen.SelectedIndex, -1, "Seleccione el almacén"))
                return;
            DataRow almacen = dtAlmacenes.Rows[cbAlmacen.SelectedIndex];
            BlConfiguracion.CCodigoAlmacen = almacen["CodigoAlmacen"] + "";
            BlConfiguracion.CNombreAlmacen = almacen["NombreAlmacen"] + "";
            BlConfiguracion.CDireccionAlmacen = almacen["Direccion"] + "";
            // Runs after the three warehouse values are set, so whatever it reloads sees the new
            // selection.
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
