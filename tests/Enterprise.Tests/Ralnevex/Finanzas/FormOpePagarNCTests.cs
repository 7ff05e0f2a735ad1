/*
 * Tests paying out or applying a customer's credit note of 30. The constructor creates the
 * customer and the note but does not open the form. Abrir does that later, so a test can first add
 * a sale that the form's search must find. Pagar enters an amount and pays. EstadoNota reads the
 * note's state and the amount collected from the database as one string for the asserts.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Pago de Notas de Crédito: a customer's credit note paid out, or applied to one of his pending sales.
    public class FormOpePagarNCTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string cliente = Unico("CLIENTE NC");
        private readonly int idCliente;
        private readonly string nota;
        /// <summary>
        /// Not readonly, since Abrir assigns it after the constructor has run.
        /// </summary>
        private FormOpePagarNC form;

        public FormOpePagarNCTests()
        {
            idCliente = Cliente(cliente);
            nota = NotaCredito(idCliente, 30);
        }

        public void Dispose() => ui.Dispose();

        private void Abrir()
        {
            form = ui.Abrir(new FormOpePagarNC());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = cliente;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
        }

        private void Pagar(string monto)
        {
            Ui.Control<TextBoxX>(form, "textMonto").Text = monto;
            Ui.Control<ButtonX>(form, "btnPagar").PerformClick();
        }

        /// <summary>
        /// coalesce keeps the concatenation from turning null when cobronota has no value, since ||
        /// with a null gives null.
        /// </summary>
        private string EstadoNota() => Sql($"SELECT estadonota || ' ' || coalesce(cobronota, 0) FROM notacredito WHERE codnotacredito = '{nota}'").Rows[0][0] + "";

        [Fact]
        public void PagaLaNotaEnDosPartes()
        {
            Abrir();
            // Paying 10 of 30 leaves 30 - 10 = 20, listed as "20.00".
            Pagar("10");
            Assert.Equal(new[] { "20.00" }, Valores(Ui.Control<DataGridViewX>(form, "dataGrid"), "Saldo"));
            // The last 20 settles the note: its state is "C" with 30 collected, it leaves the
            // grid, and its EGRESO operations add to 10 + 20 = 30.
            Pagar("20");

            Assert.Equal("C 30.00", EstadoNota());
            Assert.Empty(Valores(Ui.Control<DataGridViewX>(form, "dataGrid"), "CodNotaCredito"));
            Assert.Equal(30m, Sql($"SELECT sum(monto) FROM operaciones WHERE codnotacredito = '{nota}' AND tipo = 'EGRESO'").Rows[0][0]);
        }

        [Fact]
        public void NoPagaMasQueElSaldoDeLaNota()
        {
            Abrir();
            // 40 is more than the note's 30, so the payment is refused and the note stays as it
            // was.
            Pagar("40");

            Assert.Equal(new[] { "El monto excede el saldo de la nota de crédito" }, ui.Mensajes);
            Assert.Equal("P 0.00", EstadoNota());
        }

        [Fact]
        public void AplicaLaNotaAUnaVentaPendiente()
        {
            // The sale is created before Abrir so the search lists it in dataGridVentas.
            string venta = Venta(idCliente, 100);
            Abrir();
            var ventas = Ui.Control<DataGridViewX>(form, "dataGridVentas");
            Assert.Equal(new[] { venta }, Valores(ventas, "CODIGOVENTA"));

            // No row is picked explicitly. The test expects the note to go to the single listed
            // sale.
            Ui.Control<ButtonX>(form, "btnAplicar").PerformClick();

            Assert.Equal(new[] { "Nota de crédito aplicada a la venta" }, ui.Mensajes);
            Assert.StartsWith("C", EstadoNota());
            // Applying the note's 30 to the sale of 100 leaves 100 - 30 = 70, so the sale stays
            // "P".
            Assert.Equal(70m, Sql($"SELECT 100 - sum(monto) FROM operaciones WHERE codigoventa = '{venta}'").Rows[0][0]);
            Assert.Equal("P", Sql($"SELECT estadopago FROM venta WHERE codigoventa = '{venta}'").Rows[0][0]);
        }

        [Fact]
        public void SinVentaElegidaNoAplicaLaNota()
        {
            // This customer has no sales, so none can be chosen.
            Abrir();

            Ui.Control<ButtonX>(form, "btnAplicar").PerformClick();

            Assert.Equal(new[] { "Seleccione la venta a la que se aplica la nota" }, ui.Mensajes);
            Assert.Equal("P 0.00", EstadoNota());
        }
    }
}
