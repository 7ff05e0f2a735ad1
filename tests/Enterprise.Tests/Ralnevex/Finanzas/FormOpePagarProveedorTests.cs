/*
 * Tests paying a supplier's purchase document. The constructor creates a supplier with a unique
 * name and a purchase document, opens the form and searches the supplier. Pagar enters an amount
 * and pays. Two payments must settle the document, and a zero amount must be refused with no
 * operation written.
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
    // Pago Proveedores: a supplier's purchase document paid on account, then in full.
    public class FormOpePagarProveedorTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly int factura;
        private readonly FormOpePagarProveedor form;

        public FormOpePagarProveedorTests()
        {
            string proveedor = Unico("PROVEEDOR PAGO");
            // The returned document key is used below to check facturacompra and operaciones. The
            // document's total is 200, which the first payment of 50 brings down to 150.
            factura = FacturaCompra(Proveedor(proveedor), "100", 200);
            form = ui.Abrir(new FormOpePagarProveedor());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = proveedor;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
        }

        public void Dispose() => ui.Dispose();

        private void Pagar(string monto)
        {
            Ui.Control<TextBoxX>(form, "textMonto").Text = monto;
            Ui.Control<ButtonX>(form, "btnPagar").PerformClick();
        }

        [Fact]
        public void PagaACuentaYCancelaElDocumento()
        {
            var grid = Ui.Control<DataGridViewX>(form, "dataGrid");
            Pagar("50");
            Assert.Equal(new[] { "150.00" }, Valores(grid, "Saldo"));
            // The remaining 150 settles it. The document leaves the grid, its estadopago becomes
            // "C" and its EGRESO operations add to 50 + 150 = 200.
            Pagar("150");

            Assert.Empty(Valores(grid, "IdFactura"));
            Assert.Equal(new[] { "Pago a cuenta registrado", "Documento cancelado" }, ui.Mensajes);
            Assert.Equal("C", Sql($"SELECT estadopago FROM facturacompra WHERE idfactura = {factura}").Rows[0][0]);
            Assert.Equal(200m, Sql($"SELECT sum(monto) FROM operaciones WHERE idfacturacompra = {factura} AND tipo = 'EGRESO'").Rows[0][0]);
        }

        [Fact]
        public void SinMontoNoPagaNada()
        {
            // Zero is refused the same way as a missing amount.
            Pagar("0");

            Assert.Equal(new[] { "Ingrese el monto a pagar" }, ui.Mensajes);
            // count(*) is read as a long, hence 0L.
            Assert.Equal(0L, Sql($"SELECT count(*) FROM operaciones WHERE idfacturacompra = {factura}").Rows[0][0]);
        }
    }
}
