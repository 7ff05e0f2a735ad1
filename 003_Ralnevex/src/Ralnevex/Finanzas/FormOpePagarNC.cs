/*
 * Lists pending credit notes that match the search text. For the selected note, it either
 * registers an outgoing payment against the note's balance or applies the note to a pending sale
 * of the same customer. Load fills the cash-account and payment-form combos before the first
 * search, and both actions pass those combos to ClassOperaciones.Nueva. Selecting a note reloads
 * the lower grid with that customer's pending sales, so applying a note needs a current row in
 * both grids. Each successful action reruns the search to refresh the balances.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Notas de crédito pendientes: se pagan (devolución al cliente) o se aplican a una venta pendiente del mismo cliente */
    public partial class FormOpePagarNC : FormMasterForm
    {
        public FormOpePagarNC()
        {
            InitializeComponent();
        }

        private void FormOpePagarNC_Load(object sender, EventArgs e)
        {
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            Buscar();
        }

        private void Buscar()
        {
            var nota = new BlNotaCredito { EstadoNota = FlagEstadoPago.Pendiente, CodNotaCredito = "" };
            DataTable dt = nota.FillNotaCredito(textBuscar.Text, FlagLogico.NO, DateTime.Today, DateTime.Today);
            // A null table means the query failed; the warning shows the connection message and
            // the grid keeps its previous rows.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las notas de crédito: " + nota.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null)
                return;
            // Appending "" turns a null Cliente cell into an empty string. The returned sales are
            // then narrowed by a view filter to rows whose IDCLIENTE equals the note's IdCliente,
            // and a null table clears the sales grid.
            DataTable dt = ClassOperaciones.VentasPendientes(dataGrid.CurrentRow.Cells["Cliente"].Value + "");
            if (dt != null)
                dt.DefaultView.RowFilter = "IDCLIENTE = " + dataGrid.CurrentRow.Cells["IdCliente"].Value;
            dataGridVentas.DataSource = dt;
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione la nota de crédito"))
                return;
            double monto = ClassOperaciones.Monto(textMonto);
            if (MensajesBox.MensajeValidacion(monto <= 0, "Ingrese el monto a pagar"))
                return;
            // The amount may equal the note's Saldo but not exceed it: Saldo 300 accepts 300 and
            // rejects 300.01.
            if (MensajesBox.MensajeValidacion(monto > Convert.ToDouble(dataGrid.CurrentRow.Cells["Saldo"].Value), "El monto excede el saldo de la nota de crédito"))
                return;

            string codNota = dataGrid.CurrentRow.Cells["CodNotaCredito"].Value + "";
            BlOperaciones ope = ClassOperaciones.Nueva("E", BlConfiguracion.RCodTipoOpeNotaCredito, "PAGO NOTA DE CREDITO " + codNota, monto, cbCaja, cbFormaPago);
            ope.CodNotaCredito = codNota;
            ope.CodigoVenta = dataGrid.CurrentRow.Cells["CodigoVenta"].Value + "";
            ope.Documento = "NC : " + codNota;

            // A non-zero result means success: the amount box is cleared and the list reloaded. On
            // failure the inputs stay as entered.
            if (ope.RegistrarPagoCliente() != 0)
            {
                MensajesBox.MensajeInformation("Pago de la nota registrado");
                textMonto.Text = "";
                Buscar();
            }
            else
                MensajesBox.MensajeError("No se pudo registrar el pago: " + ope.MessageErrorConnection);
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione la nota de crédito"))
                return;
            if (MensajesBox.IsNullMensajeValidacion(dataGridVentas.CurrentRow, "Seleccione la venta a la que se aplica la nota"))
                return;

            string codNota = dataGrid.CurrentRow.Cells["CodNotaCredito"].Value + "";
            double saldoNota = Convert.ToDouble(dataGrid.CurrentRow.Cells["Saldo"].Value);
            double saldoVenta = Convert.ToDouble(dataGridVentas.CurrentRow.Cells["SALDO"].Value);
            string documento = dataGridVentas.CurrentRow.Cells["DOCUMENTO"].Value + "";
            // The smaller balance decides the amount. A note of 150 on a sale owing 100 applies
            // 100 and settles the sale, so the first argument to RegistrarAmortizacion is true; a
            // note of 80 applies 80 and leaves 20 owing.
            double monto = Math.Min(saldoNota, saldoVenta);

            BlOperaciones ope = ClassOperaciones.Nueva("I", BlConfiguracion.RCodeTipoOpeVenta, "COBRO " + documento + " CON NC " + codNota, monto, cbCaja, cbFormaPago);
            // Replaces the payment form that Nueva took from the combo. The typed Monto is not
            // used when applying a note.
            ope.IdFormaPago = FlagFormaPago.NotaCredito;
            ope.CodigoVenta = dataGridVentas.CurrentRow.Cells["CODIGOVENTA"].Value + "";
            ope.CodNotaCredito = codNota;
            ope.Documento = documento;

            if (ope.RegistrarAmortizacion(monto >= saldoVenta, dataGrid.CurrentRow.Cells["CodigoVenta"].Value + "", saldoNota, false) != 0)
            {
                MensajesBox.MensajeInformation("Nota de crédito aplicada a la venta");
                Buscar();
            }
            else
                MensajesBox.MensajeError("No se pudo aplicar la nota: " + ope.MessageErrorConnection);
        }
    }
}
