/*
 * Maintains suppliers and their category (rubro). The category combo is filled on load, the grid
 * lists suppliers by the search text, and Nuevo clears the form. Modificar copies the selected
 * row, including its IdProveedor, into the form. Guardar inserts when that id is 0 and updates
 * otherwise, and Anular uses the same path with Habilitado turned off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    /* Mantenimiento de proveedores con su rubro */
    public partial class FormMantProveedor : FormMasterMant
    {
        /// <summary>
        /// Id of the supplier being edited; 0 means new and selects addProveedor in Guardar.
        /// </summary>
        private int vIdProveedor;

        public FormMantProveedor()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormMantProveedor_Load(object sender, EventArgs e)
        {
            cbRubro.DisplayMember = "Rubro";
            cbRubro.ValueMember = "IdTipoProveedor";
            cbRubro.DataSource = new BlTipoProveedor().GetAllTipoProveedor();
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            BlProveedor bl = new BlProveedor();
            DataTable dt = bl.fillProveedor(textBuscar.Text.Trim());
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            vIdProveedor = 0;
            // Nuevo does not reset cbRubro, so a new supplier keeps the category last selected.
            textRazonSocial.Text = textRuc.Text = textDireccion.Text = textTelefono.Text = textEmail.Text = "";
            chkHabilitado.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un proveedor de la lista")) return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            // The IdProveedor cell must hold an int for this cast. Loading it makes the next save
            // an update.
            vIdProveedor = (int)fila.Cells["IdProveedor"].Value;
            textRazonSocial.Text = fila.Cells["RazonSocial"].Value + "";
            textRuc.Text = fila.Cells["Ruc"].Value + "";
            textDireccion.Text = fila.Cells["Direccion"].Value + "";
            textTelefono.Text = fila.Cells["Telefono"].Value + "";
            textEmail.Text = fila.Cells["Email"].Value + "";
            cbRubro.SelectedValue = fila.Cells["IdTipoProveedor"].Value;
            chkHabilitado.Checked = fila.Cells["Estado"].Value + "" == FlagEstado.Habilitado;
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un proveedor de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular al proveedor " + dataGrid.CurrentRow.Cells["RazonSocial"].Value + "?")) return;
            // Loads the selected supplier so the forced save below updates it as disabled.
            Modificar();
            chkHabilitado.Checked = false;
            btnGuardar_Click(this, EventArgs.Empty);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Only the razón social is required; RUC, address, phone and email may be empty.
            if (MensajesBox.MensajeValidacion(textRazonSocial.Text.Trim() == "", "Ingrese la razón social del proveedor")) return;

            BlProveedor bl = new BlProveedor
            {
                IdProveedor = vIdProveedor,
                RazonSocial = textRazonSocial.Text.Trim(),
                Ruc = textRuc.Text.Trim(),
                Direccion = textDireccion.Text.Trim(),
                Telefono = textTelefono.Text.Trim(),
                Email = textEmail.Text.Trim(),
                IdTipoProveedor = cbRubro.SelectedValue is int idTipo ? idTipo : 0,
                Estado = chkHabilitado.Checked ? FlagEstado.Habilitado : FlagEstado.Deshabilitado
            };
            // A result of 0 counts as failure and keeps the form as it is; on success the list is
            // reloaded and the form reset.
            int resultado = vIdProveedor == 0 ? bl.addProveedor() : bl.updateProveedor();
            if (resultado == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el proveedor : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Proveedor guardado");
            Mostrar();
            Nuevo();
        }
    }
}
