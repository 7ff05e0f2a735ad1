/*
 * Tests collecting a customer's pending sale in parts. The constructor creates a sale of 100 with
 * two instalments of 50, due in 30 and 60 days. It then opens the form and searches the customer,
 * so each test starts with that one sale listed. Cobrar enters an amount and registers it, and the
 * tests check the grid, ui.Mensajes and the venta and operaciones tables.
 */
using System;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Cobro de Documentos: a customer's pending sale paid in instalments until it is paid off.
    public class FormOpeAmortizarDocumentosTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string cliente = Unico("CLIENTE COBRO");
        private readonly string venta;
        /// <summary>
        /// Opened once in the constructor and shared by Cobrar and both tests.
        /// </summary>
        private readonly FormOpeAmortizarDocumentos form;

        public FormOpeAmortizarDocumentosTests()
        {
            venta = Venta(Cliente(cliente), 100);
            // The two instalments add up to the sale's 100.
            foreach (int dias in new[] { 30, 60 })
                new BlCuotaVenta { CodigoVenta = venta, Vencimiento = DateTime.Today.AddDays(dias), Monto = 50, Registro = DateTime.Now,
                    Usuario = "admin", FechaModifica = DateTime.Now, UserModifica = "admin" }.AddCuotaVenta();
            form = ui.Abrir(new FormOpeAmortizarDocumentos());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = cliente;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
        }

        public void Dispose() => ui.Dispose();

        private void Cobrar(string monto)
        {
            Ui.Control<TextBoxX>(form, "textMonto").Text = monto;
            Ui.Control<ButtonX>(form, "btnRegistrar").PerformClick();
        }

        [Fact]
        public void AmortizaLaVentaYLaCancelaConElSaldo()
        {
            var grid = Ui.Control<DataGridViewX>(form, "dataGrid");
            Assert.Equal(new[] { venta }, Valores(grid, "CODIGOVENTA"));
            // Both instalments created in the constructor are listed.
            Assert.Equal(2, Ui.Control<DataGridViewX>(form, "dataGridCuotas").Rows.Count);

            // A first payment of 40 leaves 100 - 40 = 60 owed.
            Cobrar("40");
            Assert.Equal(new[] { "60.00" }, Valores(grid, "SALDO"));
            // The remaining 60 pays the sale off, so it drops out of the pending grid. The first
            // payment is answered with "Amortización registrada" and the second with "Documento
            // cancelado".
            Cobrar("60");

            Assert.Empty(Valores(grid, "CODIGOVENTA"));
            Assert.Equal(new[] { "Amortización registrada", "Documento cancelado" }, ui.Mensajes);
            Assert.Equal("C", Sql($"SELECT estadopago FROM venta WHERE codigoventa = '{venta}'").Rows[0][0]);
            // Both payments land in box 1 as INGRESO operations: 40 + 60 = 100.
            Assert.Equal(100m, Sql($"SELECT sum(monto) FROM operaciones WHERE codigoventa = '{venta}' AND tipo = 'INGRESO' AND idcajabanco = 1").Rows[0][0]);
        }

        [Fact]
        public void SinMontoNoCobraNada()
        {
            // An empty amount must be refused before any operation is written.
            Cobrar("");

            Assert.Equal(new[] { "Ingrese el monto a cobrar" }, ui.Mensajes);
            // count(*) comes back as a long, hence 0L rather than 0.
            Assert.Equal(0L, Sql($"SELECT count(*) FROM operaciones WHERE codigoventa = '{venta}'").Rows[0][0]);
        }
    }
}
