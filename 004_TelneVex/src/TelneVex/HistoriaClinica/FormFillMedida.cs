/*
 * Lets the user pick one of a client's prescriptions. The caller sets IdCliente and
 * NombresCliente, calls ListarGraduaciones and shows the form. Afterwards it checks Seleccionado
 * and reads the chosen row's values through SelDatoCell.
 */
using System;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.HistoriaClinica
{
    /* Elegir una de las prescripciones (graduaciones) vigentes del cliente */
    public partial class FormFillMedida : FormMasterForm
    {
        public int IdCliente;
        public string NombresCliente;
        /// <summary>
        /// This flag is the only signal of the outcome: true only when a row was chosen, and false
        /// after Cancelar or if the form is closed another way.
        /// </summary>
        public bool Seleccionado;

        public FormFillMedida()
        {
            InitializeComponent();
        }

        public void ListarGraduaciones()
        {
            labelCliente.Text = "Paciente: " + NombresCliente;
            dataGrid.DataSource = new BlClienteGraduacion { IdCliente = IdCliente }.GetGraduacionPorCliente();
        }

        public string SelDatoCell(string columna)
        {
            // Reads the grid's current row, so it relies on the row still being current after the
            // form closed. Appending "" turns a null cell into an empty string.
            return dataGrid.CurrentRow.Cells[columna].Value + "";
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una graduación"))
            {
                Seleccionado = true;
                // The flag is set before Close so the caller sees it as soon as the dialog
                // returns.
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Seleccionado = false;
            Close();
        }
    }
}
