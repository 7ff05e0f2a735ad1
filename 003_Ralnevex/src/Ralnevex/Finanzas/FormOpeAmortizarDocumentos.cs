/*
 * Lets the user find pending sales that match the search text, view the installments of the
 * selected sale, and record a payment against that sale. Load fills the cash-account and
 * payment-method combos before the first search, because registering a payment reads both combos.
 * After each successful registration, the amount box is cleared and the search runs again so the
 * grid reloads.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Cobro de documentos: amortiza o cancela las ventas pendientes de pago de los clientes */
    public partial class FormOpeAmortizarDocumentos : FormMasterForm
    {
        public FormOpeAmortizarDocumentos()
        {
            InitializeComponent();
        }

        private void FormOpeAmortizarDocumentos_Load(object sender, EventArgs e)
        {
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            Buscar();
        }

        private void Buscar()
        {
            dataGrid.DataSource = ClassOperaciones.VentasPendientes(textBuscar.Text);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null)
                return;
            // Appending an empty string turns a null cell value into an empty code instead of
            // throwing.
            var cuotas = new BlCuotaVenta { CodigoVenta = dataGrid.CurrentRow.Cells["CODIGOVENTA"].Value + "" };
            dataGridCuotas.DataSource = cuotas.GetCuotasPorVenta();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el documento a cobrar"))
                return;
            double monto = ClassOperaciones.Monto(textMonto);
            double saldo = Convert.ToDouble(dataGrid.CurrentRow.Cells["SALDO"].Value);
            // The || short-circuits, so only the first failing check shows its message.
            if (MensajesBox.MensajeValidacion(monto <= 0, "Ingrese el monto a cobrar")
                || MensajesBox.MensajeValidacion(monto > saldo, "El monto a cobrar no puede ser mayor al saldo"))
                return;

            string documento = dataGrid.CurrentRow.Cells["DOCUMENTO"].Value + "";
            BlOperaciones ope = ClassOperaciones.Nueva("I", BlConfiguracion.RCodeTipoOpeVenta, "COBRO " + documento, monto, cbCaja, cbFormaPago);
            ope.CodigoVenta = dataGrid.CurrentRow.Cells["CODIGOVENTA"].Value + "";
            ope.Documento = documento;
            // Amounts above SALDO were already rejected, so cancela is true only when the amount
            // equals the balance exactly; for example, with saldo 150, monto 150 cancels the
            // document and monto 100 amortizes it.
            bool cancela = monto >= saldo;

            // A nonzero return counts as success; on zero, the error text comes from the
            // operation's MessageErrorConnection.
            if (ope.RegistrarAmortizacion(cancela, "", 0, false) != 0)
            {
                MensajesBox.MensajeInformation(cancela ? "Documento cancelado" : "Amortización registrada");
                textMonto.Text = "";
                Buscar();
            }
            else
                MensajesBox.MensajeError("No se pudo registrar el cobro: " + ope.MessageErrorConnection);
        }
    }
}
