/*
 * Maintains the lens catalog and records which lenses each laboratory handles. Catalog entries are
 * edited through the base form's overrides, which share vIdLente: 0 means new, otherwise it is the
 * id taken from the selected row. Mostrar combines the full catalog with the selected laboratory's
 * lenses into an editable Laboratorio checkbox column. btnGuardarLaboratorio_Click replaces that
 * laboratory's set with the ticked rows. Changing the laboratory reloads the grid so the
 * checkboxes follow it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Mantenimiento
{
    /* Mantenimiento del catálogo de lunas (diseño, material, tratamiento) y de las lunas que trabaja cada laboratorio */
    public partial class FormMantLunas : FormMasterMant
    {
        /// <summary>
        /// 0 while entering a new lens, otherwise the id loaded by Modificar.
        /// </summary>
        private int vIdLente;

        public FormMantLunas()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
            cbTipo.DisplayMember = "Descripcion";
            cbTipo.ValueMember = "CodTipoLente";
            cbTipo.DataSource = new BlLente().GetAllTipoLente();
            // The laboratory combo is filled before Mostrar so the first load can already mark
            // that laboratory's lenses.
            Combos.Laboratorios(cbLaboratorio);
            Mostrar();
            Nuevo();
        }

        /// <summary>Las lunas del catálogo; la columna Laboratorio marca las que trabaja el laboratorio elegido</summary>
        public override void Mostrar()
        {
            var lente = new BlLente();
            DataTable dt = lente.sp_lentes("");
            // With no laboratory selected this stays null and every checkbox is left unticked.
            DataTable delLaboratorio = cbLaboratorio.SelectedValue == null ? null : lente.sp_lentes_id_proveedor(Convert.ToInt32(cbLaboratorio.SelectedValue));
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + lente.MessageErrorConnection))
                return;
            // The column exists only in this in-memory table. It is saved through
            // btnGuardarLaboratorio_Click, never with the lens itself.
            dt.Columns.Add("Laboratorio", typeof(bool));
            foreach (DataRow fila in dt.Rows)
                fila["Laboratorio"] = delLaboratorio != null && delLaboratorio.Select("IdLente = " + fila["IdLente"]).Length > 0;
            dataGrid.DataSource = dt;
            foreach (DataGridViewColumn columna in dataGrid.Columns)
                columna.ReadOnly = columna.Name != "Laboratorio";
            dataGrid.Columns["CodTipoLente"].Visible = false;
        }

        public override void Nuevo()
        {
            vIdLente = 0;
            cbTipo.Enabled = true;
            textDescripcion.Text = textAbreviatura.Text = "";
        }

        public override void Modificar()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una luna de la lista"))
                return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            vIdLente = Convert.ToInt32(fila.Cells["IdLente"].Value);
            cbTipo.SelectedValue = fila.Cells["CodTipoLente"].Value + "";
            // An existing lens keeps its type: the combo is locked until Nuevo enables it again.
            cbTipo.Enabled = false;
            textDescripcion.Text = fila.Cells["Descripcion"].Value + "";
            textAbreviatura.Text = fila.Cells["Abreviatura"].Value + "";
        }

        public override void Anular()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una luna de la lista")
                || !MensajesBox.MensajeConfirmacion("¿Desea quitar del catálogo la luna " + dataGrid.CurrentRow.Cells["Descripcion"].Value + "?"))
                return;
            // Removing a lens is a call to the business layer's delete for that id, after
            // confirmation.
            var lente = new BlLente { IdLente = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdLente"].Value) };
            if (lente.sp_lente_delete() == 0)
                MensajesBox.MensajeError("No se pudo quitar la luna : " + lente.MessageErrorConnection);
            Mostrar();
            Nuevo();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textDescripcion.Text.Trim() == "", "Ingrese la descripción de la luna"))
                return;
            var lente = new BlLente
            {
                IdLente = vIdLente,
                Descripcion = textDescripcion.Text.Trim(),
                Abreviatura = textAbreviatura.Text.Trim(),
                CodTipoLente = cbTipo.SelectedValue + ""
            };
            // An id of 0 saves a new lens and any other id updates. A result of 0 is reported as
            // failure.
            if ((vIdLente == 0 ? lente.sp_lente_save() : lente.sp_lente_update()) == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar la luna : " + lente.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Luna guardada");
            Mostrar();
            Nuevo();
        }

        /// <summary>
        /// Fires only when the user commits a choice, so it reloads the checkboxes for the newly
        /// chosen laboratory.
        /// </summary>
        private void cbLaboratorio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Mostrar();
        }

        private void btnGuardarLaboratorio_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(cbLaboratorio.SelectedValue, "Seleccione el laboratorio"))
                return;
            // Commits a checkbox edit still in progress so the last click reaches the DataTable
            // before it is read.
            dataGrid.EndEdit();
            int idLaboratorio = Convert.ToInt32(cbLaboratorio.SelectedValue);
            var lente = new BlLente();
            // All of the laboratory's assignments are deleted first, and then each ticked row is
            // saved again. If one save fails, the loop stops, so only the rows saved before it
            // stay assigned.
            lente.sp_lente_laboratorio_delete_laboratorio(idLaboratorio);
            foreach (DataRow fila in ((DataTable)dataGrid.DataSource).Rows)
            {
                // A cell that is not true, such as DBNull, is skipped. The (int) cast requires the
                // IdLente column to hold Int32 values.
                if (fila["Laboratorio"] is true && lente.sp_lente_laboratorio_save((int)fila["IdLente"], idLaboratorio) == 0)
                {
                    MensajesBox.MensajeError("No se pudieron guardar las lunas del laboratorio : " + lente.MessageErrorConnection);
                    return;
                }
            }
            MensajesBox.MensajeInformation("Lunas del laboratorio guardadas");
        }
    }
}
