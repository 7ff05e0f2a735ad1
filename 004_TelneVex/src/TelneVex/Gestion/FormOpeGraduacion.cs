/*
 * Lists one client's prescriptions and lets the user create, view, modify or void them. The
 * constructor keeps the client id, name and occupation; the new-prescription dialog uses them.
 * Viewing and modifying both go through the static EditYDeta, which loads a saved prescription by
 * id, so FormBuscarGraduacion can reuse it. Each action that can change data calls Listar
 * afterwards to reload the grid from the business layer.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using TelneVex.HistoriaClinica;

namespace TelneVex.Gestion
{
    /* Prescripciones (graduaciones) de un cliente: nueva, ver, modificar y anular */
    public partial class FormOpeGraduacion : FormMasterForm
    {
        /// <summary>
        /// Client id, name and occupation stay fixed for the life of the form and feed Listar and
        /// the new-prescription dialog.
        /// </summary>
        private readonly int vIdCliente;
        private readonly string vCliente;
        private readonly string vOcupacion;

        public FormOpeGraduacion(int idCliente, string cliente, string ocupacion)
        {
            InitializeComponent();
            vIdCliente = idCliente;
            vCliente = cliente;
            vOcupacion = ocupacion;
            // An empty occupation leaves only the name, for example "Paciente: Ana". Otherwise the
            // occupation follows after "  -  ".
            labelCliente.Text = "Paciente: " + cliente + (ocupacion == "" ? "" : "  -  " + ocupacion);
            Listar();
        }

        /// <summary>Abre una prescripción para verla (soloVer) o modificarla</summary>
        public static void EditYDeta(bool soloVer, int idGraduacion)
        {
            // The form is built with client 0 and no occupation because CargarGraduacion replaces
            // the client id with the one stored in the prescription row.
            var form = new FormNuevaPrescripcion(0, "") { StartPosition = FormStartPosition.CenterParent };
            form.CargarGraduacion(idGraduacion, soloVer);
            // ShowDialog is modal, so callers continue only after the prescription window closes.
            form.ShowDialog();
        }

        private void Listar()
        {
            dataGrid.DataSource = new BlClienteGraduacion { IdCliente = vIdCliente }.GetGraduacionPorCliente();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            var form = new FormNuevaPrescripcion(vIdCliente, vOcupacion) { StartPosition = FormStartPosition.CenterParent };
            form.txtPaciente.Text = vCliente;
            form.LoadHistoriaClinica(vIdCliente);
            form.ShowDialog();
            // The dialog sets vExisteCambios only after a successful save, so cancelling does not
            // reload the list.
            if (form.vExisteCambios)
                Listar();
        }

        private void btnVer_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una graduación"))
                EditYDeta(true, Convert.ToInt32(dataGrid.CurrentRow.Cells["CODIGO"].Value));
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una graduación"))
            {
                EditYDeta(false, Convert.ToInt32(dataGrid.CurrentRow.Cells["CODIGO"].Value));
                // Runs after the modal dialog closes. It reloads whether or not anything was
                // saved.
                Listar();
            }
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una graduación"))
                return;
            if (!MensajesBox.MensajeConfirmacion("¿Anular la graduación " + dataGrid.CurrentRow.Cells["CODIGO"].Value + "?"))
                return;
            // Voiding sets the prescription's state to Deshabilitado instead of deleting the row.
            var graduacion = new BlClienteGraduacion
            {
                IdGraduacion = Convert.ToInt32(dataGrid.CurrentRow.Cells["CODIGO"].Value),
                Estado = FlagEstado.Deshabilitado
            };
            // A result of 0 is treated as failure and shown with the connection message.
            if (graduacion.UpdateEstadoGraduacion() == 0)
                MensajesBox.MensajeError("No se pudo anular la graduación: " + graduacion.MessageErrorConnection);
            // The list is reloaded even after a failure.
            Listar();
        }
    }
}
