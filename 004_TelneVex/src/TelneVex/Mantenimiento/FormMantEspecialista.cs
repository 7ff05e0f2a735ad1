/*
 * Maintains specialists, each with a name, state and establishment. The base maintenance form's
 * Mostrar, Nuevo, Modificar and Anular are overridden here. They share vIdEspecialista: Nuevo sets
 * it to 0 and Modificar sets it from the selected row, and btnGuardar_Click uses it to choose
 * between insert and update. Anular reuses Modificar and the save handler to store the selected
 * specialist as disabled. After each save the grid is reloaded and the editor is reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Mantenimiento
{
    /* Mantenimiento de los especialistas (optómetras) y del establecimiento al que pertenecen */
    public partial class FormMantEspecialista : FormMasterMant
    {
        /// <summary>
        /// 0 while entering a new specialist, otherwise the id loaded by Modificar.
        /// </summary>
        private int vIdEspecialista;

        public FormMantEspecialista()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
            // The establishment combo is filled before Nuevo assigns its SelectedValue.
            Combos.Almacenes(cbAlmacen);
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            var especialista = new BlEspecialista();
            DataTable dt = especialista.FillMantEspecialista();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + especialista.MessageErrorConnection))
                return;
            dataGrid.DataSource = dt;
            // The column is only hidden, because Modificar still reads the establishment code from
            // it.
            dataGrid.Columns["CodEstablecimiento"].Visible = false;
        }

        public override void Nuevo()
        {
            vIdEspecialista = 0;
            textNombres.Text = textApellidos.Text = "";
            // A new specialist defaults to the establishment set in the configuration.
            cbAlmacen.SelectedValue = BlConfiguracion.CCodigoAlmacen;
            chkHabilitado.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione un especialista de la lista"))
                return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            vIdEspecialista = Convert.ToInt32(fila.Cells["IdEspecialista"].Value);
            textNombres.Text = fila.Cells["Nombres"].Value + "";
            textApellidos.Text = fila.Cells["Apellidos"].Value + "";
            // The code is set as a string, so it selects an item only if it matches the combo's
            // value as a string.
            cbAlmacen.SelectedValue = fila.Cells["CodEstablecimiento"].Value + "";
            // The checkbox is ticked only when the stored state equals Habilitado.
            chkHabilitado.Checked = fila.Cells["Estado"].Value + "" == FlagEstado.Habilitado;
        }

        public override void Anular()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione un especialista de la lista")
                || !MensajesBox.MensajeConfirmacion("¿Desea anular al especialista " + dataGrid.CurrentRow.Cells["Nombres"].Value + "?"))
                return;
            // Loads the selected row into the editor and saves it with the checkbox cleared, so
            // voiding is an update to Deshabilitado, not a delete. If the row has no name, the
            // save validation stops it.
            Modificar();
            chkHabilitado.Checked = false;
            btnGuardar_Click(this, EventArgs.Empty);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textNombres.Text.Trim() == "", "Ingrese los nombres del especialista"))
                return;
            var especialista = new BlEspecialista
            {
                IdEspecialista = vIdEspecialista,
                Nombres = textNombres.Text.Trim(),
                Apellidos = textApellidos.Text.Trim(),
                Estado = chkHabilitado.Checked ? FlagEstado.Habilitado : FlagEstado.Deshabilitado,
                CodEstablecimiento = cbAlmacen.SelectedValue + ""
            };
            // An id of 0 inserts and any other id updates. A result of 0 is reported as failure.
            if ((vIdEspecialista == 0 ? especialista.addEspecialista() : especialista.updateEspecialista()) == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el especialista : " + especialista.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Especialista guardado");
            Mostrar();
            // Nuevo runs after Mostrar, so the next save starts as a new specialist.
            Nuevo();
        }
    }
}
