/*
 * Picks a client through the client search dialog, lists that client's operations, and prints the
 * receipt of the selected operation through the reports layer.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;
using ReportsLayer;

namespace Ralnevex.Finanzas
{
    /* Operaciones de un cliente: los pagos de sus ventas, con la reimpresión del recibo */
    public partial class FormHistorialPagosCliente : FormMasterForm
    {
        public FormHistorialPagosCliente()
        {
            InitializeComponent();
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            var form = new FormBuscarClientes(true);
            form.ShowDialog();
            // Closing the dialog without a choice leaves the text box and grid as they were.
            if (!form.Seleccionado)
                return;
            textCliente.Text = form.SelNombres;
            // SelIdCliente is a string; int.Parse throws if it is not numeric.
            var cliente = new BlCliente { IdCliente = int.Parse(form.SelIdCliente) };
            DataTable dt = cliente.GetAllOperacionesCliente();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las operaciones del cliente: " + cliente.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione la operación a imprimir"))
                return;
            var ope = new BlOperaciones { IdOperacion = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdOperacion"].Value) };
            // The receipt data is fetched by the row's IdOperacion and passed to the report with
            // the session's responsible name.
            DataTable dt = ope.PrintRecibo();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener el recibo: " + ope.MessageErrorConnection))
                new RlGestion().PrintRecibo(dt, BlConfiguracion.CResponsable);
        }
    }
}
