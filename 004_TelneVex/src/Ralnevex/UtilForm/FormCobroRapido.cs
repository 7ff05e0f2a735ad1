/*
 * Shows a quick-payment dialog for one sale. The constructor shows the document and the parsed
 * balance, puts the given amount in the amount box and fills the cash/bank and payment-method
 * combos. The Cobrar button checks the amount against the balance and that a cash/bank is chosen,
 * then records an income operation tied to the sale as an amortization. Cobrado turns true only
 * after that succeeds, so callers read it once the dialog closes.
 */
using System;
using BusinessLayer;
using Ralnevex.FormMaster;

namespace Ralnevex.UtilForm
{
    /* Cobro rápido de una venta: monto, caja o cuenta y forma de pago; registra la amortización de la venta */
    public partial class FormCobroRapido : FormMasterForm
    {
        private readonly string vCodigoVenta;
        private readonly string vDocumento;
        private readonly double vSaldo;

        public bool Cobrado { get; private set; }

        public FormCobroRapido(string codigoVenta, string documento, string monto, string saldo, string simbolo, bool todo)
        {
            InitializeComponent();
            vCodigoVenta = codigoVenta;
            vDocumento = documento;
            // If saldo does not parse, vSaldo stays 0, and every positive amount is later rejected
            // as above the balance.
            double.TryParse(saldo, out vSaldo);
            labelDocumento.Text = documento + "    Saldo: " + simbolo + " " + vSaldo.ToString("N2");
            textMonto.Text = monto;
            textMonto.ReadOnly = todo;
            cbCaja.DisplayMember = "NombreCaja";
            cbCaja.ValueMember = "IdCajaBanco";
            cbCaja.DataSource = new BlCajaBanco { CodEstablecimiento = BlConfiguracion.CCodigoAlmacen }.GetAllCajaBancosPorUsuario(BlConfiguracion.CIdUsuario);
            cbCaja.SelectedValue = BlConfiguracion.CIdCajaBanco;
            cbFormaPago.DisplayMember = "NombreFormaPago";
            cbFormaPago.ValueMember = "IdFormaPago";
            cbFormaPago.DataSource = new BlFormaPago().GetAllFormaPagoOpe();
        }

        private void btnCobrar_Click(object sender, EventArgs e)
        {
            double monto;
            if (MensajesBox.MensajeValidacion(!double.TryParse(textMonto.Text, out monto) || monto <= 0, "Ingrese el monto a cobrar"))
                return;
            // Both sides are rounded to cents, so 100.004 against a balance of 100.00 passes,
            // since 100.00 is not greater than 100.00.
            if (MensajesBox.MensajeValidacion(Math.Round(monto, 2) > Math.Round(vSaldo, 2), "El monto a cobrar no puede ser mayor al saldo"))
                return;
            if (MensajesBox.IsNullMensajeValidacion(cbCaja.SelectedValue, "Seleccione la caja o cuenta"))
                return;

            var operacion = new BlOperaciones
            {
                Tipo = "I",
                CodigoTipoOperacion = BlConfiguracion.RCodeTipoOpeVenta,
                Concepto = "COBRO " + vDocumento,
                Monto = monto,
                Pagado = monto,
                AfectaCaja = FlagLogico.SI,
                Documento = vDocumento,
                Estado = FlagEstado.Habilitado,
                FechaOperacion = DateTime.Now,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                CodigoVenta = vCodigoVenta,
                CodNotaCredito = "",
                IdCajaBanco = Convert.ToInt32(cbCaja.SelectedValue),
                IdFormaPago = Convert.ToInt32(cbFormaPago.SelectedValue),
                IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                IdPersonal = BlConfiguracion.CIdPersonal
            };
            // The first argument tells whether this payment covers the whole balance, compared
            // without rounding. A return of 0 counts as failure, and the dialog stays open.
            if (operacion.RegistrarAmortizacion(monto >= vSaldo, "", 0, false) == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar el cobro: " + operacion.MessageErrorConnection);
                return;
            }
            // Set only here, so cancelling or a failed registration leaves it false.
            Cobrado = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
