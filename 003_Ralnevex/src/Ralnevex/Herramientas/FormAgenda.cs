/*
 * Lists and edits reminders for the month of the picked date. CargarAgenda asks FillAgenda for
 * that year and month, binds the result, hides the id column and lets Nota fill the width. The
 * constructor loads once and every date change reloads. Adding stores the note on the picked date
 * with the configured establishment code. Deleting asks for confirmation and removes the reminder
 * by its hidden id. Both reload the list after a successful result.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Herramientas
{
    /* Recordatorios del establecimiento; la lista muestra los del mes de la fecha elegida */
    public partial class FormAgenda : FormMasterForm
    {
        public FormAgenda()
        {
            InitializeComponent();
            // The first load runs in the constructor, before the form's Load, so a connection
            // warning can appear while the form is still being built.
            CargarAgenda();
        }

        private void CargarAgenda()
        {
            BlAgenda agenda = new BlAgenda();
            // The year is passed as text and the month as a number. Moving to another day of the
            // same month fetches the same list again.
            DataTable dt = agenda.FillAgenda(dtpFecha.Value.Year.ToString(), dtpFecha.Value.Month);
            // On failure the grid keeps its previous list.
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + agenda.MessageErrorConnection))
                return;
            dataGrid.DataSource = dt;
            dataGrid.Columns["IdAgenda"].Visible = false;
            dataGrid.Columns["Nota"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        }

        private void dtpFecha_ValueChanged(object sender, EventArgs e)
        {
            CargarAgenda();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textNota.Text.Trim(), "", "Ingrese la nota del recordatorio"))
                return;
            // IdAgenda 0 marks a new record, and only the date part of the picker is stored.
            BlAgenda agenda = new BlAgenda { IdAgenda = 0, CodEstablecimiento = BlConfiguracion.CCodigoAlmacen, Fecha = dtpFecha.Value.Date, Nota = textNota.Text.Trim() };
            // The save result is checked against 0. The note is cleared and the list reloaded only
            // when the check does not report an error.
            if (!MensajesBox.MensajeValidacion(agenda.addAgenda(), 0, "Error al guardar el recordatorio : " + agenda.MessageErrorConnection))
            {
                textNota.Text = "";
                CargarAgenda();
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            // Because of short-circuit evaluation, the confirmation is asked only when a row is
            // selected.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el recordatorio a eliminar")
                || !MensajesBox.MensajeConfirmacion("Desea eliminar el recordatorio?"))
                return;
            // The direct (int) cast requires the cell to hold a boxed int; any other type throws
            // InvalidCastException.
            BlAgenda agenda = new BlAgenda { IdAgenda = (int)dataGrid.CurrentRow.Cells["IdAgenda"].Value };
            if (!MensajesBox.MensajeValidacion(agenda.DeleteAgenda(), 0, "Error al eliminar el recordatorio : " + agenda.MessageErrorConnection))
                CargarAgenda();
        }
    }
}
