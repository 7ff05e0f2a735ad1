/*
 * Searches debtors and creditors by name and, for the selected one, shows their operations in a
 * date range and their debt at the end date; it also records a new money movement for them.
 * Selection changes, the Mostrar button and a saved operation all go through MostrarOperaciones,
 * which re-reads the current grid row each time.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Deudores y acreedores: sus operaciones (préstamos dados o recibidos y sus devoluciones) y su deuda */
    public partial class FormOpeDeudorAcreedor : FormMasterForm
    {
        private const string CodTipoOpeDeudorAcreedor = "14"; // DEUDORES Y ACREEDORES

        public FormOpeDeudorAcreedor()
        {
            InitializeComponent();
        }

        private void FormOpeDeudorAcreedor_Load(object sender, EventArgs e)
        {
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            // Order matters: index 0 becomes tipo E (money given) and index 1 tipo I (money
            // received) in btnRegistrar.
            cbTipo.Items.AddRange(new object[] { "EGRESO (entrega de dinero)", "INGRESO (recepción de dinero)" });
            cbTipo.SelectedIndex = 0;
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            Buscar();
        }

        private void Buscar()
        {
            var deudor = new BlDeudorAcreedor { Nombres = textBuscar.Text };
            DataTable dt = deudor.FillDeudorAcreedor();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener los deudores y acreedores: " + deudor.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void MostrarOperaciones()
        {
            // SelectionChanged can fire with no current row, for example while the grid is empty,
            // and then the details are left as they were.
            if (dataGrid.CurrentRow == null)
                return;
            var deudor = new BlDeudorAcreedor { IdDeudorAcreedor = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdDeudorAcreedor"].Value) };
            DataTable dt = deudor.GetOperacionesDeudorAcreedor(dtpDesde.Value, dtpHasta.Value);
            // The debt uses only the end date, not dtpDesde.
            DataTable deuda = deudor.GetDeudaDeuAcre(dtpHasta.Value);
            // If either call fails, neither the grid nor the label is updated.
            if (MensajesBox.MensajeAdvertencia(dt == null || deuda == null, "Error al obtener las operaciones: " + deudor.MessageErrorConnection))
                return;
            dataGridOperaciones.DataSource = dt;
            // Shows the Deuda value of the first returned row.
            lbDeuda.Text = "Deuda : " + deuda.Rows[0]["Deuda"];
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            MostrarOperaciones();
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            MostrarOperaciones();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el deudor o acreedor"))
                return;
            double monto = ClassOperaciones.Monto(textMonto);
            if (MensajesBox.MensajeValidacion(monto <= 0, "Ingrese el monto de la operación"))
                return;

            // The concept is taken as typed and may be empty.
            BlOperaciones ope = ClassOperaciones.Nueva(cbTipo.SelectedIndex == 0 ? "E" : "I", CodTipoOpeDeudorAcreedor, textConcepto.Text, monto, cbCaja, cbFormaPago);
            ope.IdDeudorAcreedor = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdDeudorAcreedor"].Value);
            if (ope.addOperaciones() != 0)
            {
                MensajesBox.MensajeInformation("Operación registrada");
                textMonto.Text = "";
                textConcepto.Text = "";
                // Reloads operations and debt for the same selected row.
                MostrarOperaciones();
            }
            else
                MensajesBox.MensajeError("No se pudo registrar la operación: " + ope.MessageErrorConnection);
        }
    }
}
