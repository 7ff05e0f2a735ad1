/*
 * Maintains cash boxes and bank accounts in a grid-and-form layout. On load it fills the currency,
 * bank and establishment combos, lists the records and clears the form. Modificar copies the
 * selected row into the form, and Guardar inserts or updates depending on vIdCajaBanco. Anular
 * reuses both: it loads the row, turns off Habilitado and saves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    /* Mantenimiento de cajas y cuentas bancarias */
    public partial class FormMantCajas : FormMasterMant
    {
        /// <summary>
        /// Id of the record being edited; 0 means a new record, which makes Guardar call
        /// addCajaBanco instead of updateCajaBanco.
        /// </summary>
        private int vIdCajaBanco;

        public FormMantCajas()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormMantCajas_Load(object sender, EventArgs e)
        {
            cbMoneda.DisplayMember = "NombreMoneda";
            cbMoneda.ValueMember = "IdMoneda";
            cbMoneda.DataSource = new BlMoneda().getAllMoneda();
            DataTable dtBancos = new BlBanco().getAllBanco();
            if (dtBancos != null)
            {
                // A "NINGUNO" row with IdBanco 0 is inserted first, so a cash box with no bank can
                // be shown and saved as bank 0. It is only added when the bank query returned a
                // table.
                DataRow ninguno = dtBancos.NewRow();
                ninguno["IdBanco"] = 0;
                ninguno["NombreBanco"] = "NINGUNO";
                dtBancos.Rows.InsertAt(ninguno, 0);
            }
            cbBanco.DisplayMember = "NombreBanco";
            cbBanco.ValueMember = "IdBanco";
            cbBanco.DataSource = dtBancos;
            cbAlmacen.DisplayMember = "NombreAlmacen";
            cbAlmacen.ValueMember = "CodigoAlmacen";
            cbAlmacen.DataSource = new BlAlmacen().fillAlmacen("");
            // The combos are bound before Nuevo, because Nuevo picks the current establishment
            // through cbAlmacen.SelectedValue.
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            BlCajaBanco bl = new BlCajaBanco();
            DataTable dt = bl.fillCajaBanco(textBuscar.Text.Trim());
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            vIdCajaBanco = 0;
            textNombre.Text = textCuenta.Text = "";
            // New records default to the establishment in BlConfiguracion.CCodigoAlmacen.
            cbAlmacen.SelectedValue = BlConfiguracion.CCodigoAlmacen;
            chkConsigna.Checked = false;
            chkMostrador.Checked = chkHabilitado.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione una caja de la lista")) return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            // The grid column IdCajaBanco must hold an int; setting this id switches Guardar to
            // update mode.
            vIdCajaBanco = (int)fila.Cells["IdCajaBanco"].Value;
            textNombre.Text = fila.Cells["NombreCaja"].Value + "";
            textCuenta.Text = fila.Cells["CuentaGeneral"].Value + "";
            cbMoneda.SelectedValue = fila.Cells["IdMoneda"].Value;
            // A bank value that is not an int, such as a database null, selects 0, which is the
            // "NINGUNO" row.
            cbBanco.SelectedValue = fila.Cells["IdBanco"].Value is int ? fila.Cells["IdBanco"].Value : 0;
            cbAlmacen.SelectedValue = fila.Cells["CodEstablecimiento"].Value;
            chkConsigna.Checked = fila.Cells["EsConsigna"].Value + "" == FlagLogico.SI;
            chkMostrador.Checked = fila.Cells["Mostrador"].Value + "" == FlagLogico.SI;
            chkHabilitado.Checked = fila.Cells["Estado"].Value + "" == FlagEstado.Habilitado;
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione una caja de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular la caja " + dataGrid.CurrentRow.Cells["NombreCaja"].Value + "?")) return;
            // Modificar sets vIdCajaBanco to the selected record, so the save below updates that
            // record with Estado disabled instead of creating a new one.
            Modificar();
            chkHabilitado.Checked = false;
            btnGuardar_Click(this, EventArgs.Empty);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textNombre.Text.Trim() == "", "Ingrese el nombre de la caja o cuenta")) return;
            if (MensajesBox.IsNullMensajeValidacion(cbMoneda.SelectedValue, "Seleccione la moneda")) return;

            BlCajaBanco bl = new BlCajaBanco
            {
                IdCajaBanco = vIdCajaBanco,
                NombreCaja = textNombre.Text.Trim(),
                CuentaGeneral = textCuenta.Text.Trim(),
                IdMoneda = (int)cbMoneda.SelectedValue,
                IdBanco = cbBanco.SelectedValue is int idBanco ? idBanco : 0,
                CodEstablecimiento = cbAlmacen.SelectedValue + "",
                EsConsigna = chkConsigna.Checked ? FlagLogico.SI : FlagLogico.NO,
                Mostrador = chkMostrador.Checked ? FlagLogico.SI : FlagLogico.NO,
                Estado = chkHabilitado.Checked ? FlagEstado.Habilitado : FlagEstado.Deshabilitado
            };
            // 0 from add or update means the save failed; the form then keeps its data so the user
            // can retry.
            int resultado = vIdCajaBanco == 0 ? bl.addCajaBanco() : bl.updateCajaBanco();
            if (resultado == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar la caja : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Caja guardada");
            // After a successful save the list is reloaded and the form reset to a new record,
            // which also sets vIdCajaBanco back to 0.
            Mostrar();
            Nuevo();
        }
    }
}
