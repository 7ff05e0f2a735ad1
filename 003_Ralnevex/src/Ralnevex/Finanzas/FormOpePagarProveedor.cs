/*
 * Lists pending purchase documents that match the search text and records a full or partial
 * payment against the selected one. The payment is an outgoing ("E") operation of the
 * supplier-payment type, using the cash-account and payment-form combos filled on load. After a
 * successful payment the list is reloaded so the balances reflect it.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Pago de los documentos de compra pendientes de los proveedores */
    public partial class FormOpePagarProveedor : FormMasterForm
    {
        /// <summary>
        /// Passed as the operation type to ClassOperaciones.Nueva in btnPagar_Click.
        /// </summary>
        private const string CodTipoOpePagoProveedor = "10"; // PAGO A PROVEEDORES

        public FormOpePagarProveedor()
        {
            InitializeComponent();
        }

        private void FormOpePagarProveedor_Load(object sender, EventArgs e)
        {
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            Buscar();
        }

        private void Buscar()
        {
            var factura = new BlFacturaCompra();
            DataTable dt = factura.FillDocCompraPendPorProveedor(textBuscar.Text);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener los documentos pendientes: " + factura.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el documento a pagar"))
                return;
            double monto = ClassOperaciones.Monto(textMonto);
            if (MensajesBox.MensajeValidacion(monto <= 0, "Ingrese el monto a pagar"))
                return;
            double saldo = Convert.ToDouble(dataGrid.CurrentRow.Cells["Saldo"].Value);
            // Amounts above the Saldo column are rejected, so past this point monto is at most
            // saldo.
            if (MensajesBox.MensajeValidacion(monto > saldo, "El monto no puede ser mayor al saldo pendiente"))
                return;

            string documento = dataGrid.CurrentRow.Cells["Documento"].Value + "";
            BlOperaciones ope = ClassOperaciones.Nueva("E", CodTipoOpePagoProveedor, "PAGO DOC. " + documento, monto, cbCaja, cbFormaPago);
            ope.IdFacturaCompra = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdFactura"].Value);
            ope.IdProveedor = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdProveedor"].Value);
            ope.Documento = documento;
            // Because larger amounts were rejected above, cancela is true only when monto equals
            // saldo exactly. With saldo 500, a monto of 500 settles the document, while 200
            // registers a payment on account.
            bool cancela = monto >= saldo;

            // A non-zero result is success, and the message depends on whether the document was
            // settled.
            if (ope.RegistrarPagoProveedor(cancela) != 0)
            {
                MensajesBox.MensajeInformation(cancela ? "Documento cancelado" : "Pago a cuenta registrado");
                textMonto.Text = "";
                Buscar();
            }
            else
                MensajesBox.MensajeError("No se pudo registrar el pago: " + ope.MessageErrorConnection);
        }
    }
}
