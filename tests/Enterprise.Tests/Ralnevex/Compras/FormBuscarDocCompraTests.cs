/*
 * Covers the purchase-document finder. Each test opens FormBuscarDocCompra in the constructor and
 * searches by a per-instance supplier name, so only that supplier's documents reach the grid.
 * Modifying opens the document's own screen, driven by a handler registered beforehand, and
 * annulling updates both the grid and the facturacompra row.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Compras;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Compras
{
    // Consultar Facturas de Compra: a supplier's document found, modified in the screen of its kind and annulled.
    public class FormBuscarDocCompraTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string proveedor = Unico("PROVEEDOR CONSULTA");
        private readonly FormBuscarDocCompra form;
        private readonly DataGridViewX grid;

        public FormBuscarDocCompraTests()
        {
            form = ui.Abrir(new FormBuscarDocCompra());
            grid = Ui.Control<DataGridViewX>(form, "dataGrid");
        }

        public void Dispose() => ui.Dispose();

        private void Buscar()
        {
            Ui.Control<TextBoxX>(form, "textBuscar").Text = proveedor;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
        }

        [Fact]
        public void ModificaYAnulaUnDocumento()
        {
            // No row is chosen explicitly; the search finds only this supplier's one invoice.
            int factura = FacturaCompra(Proveedor(proveedor), "777", 60);
            Buscar();
            ui.AlAbrir<FormDocCompraVarios>(f =>
            {
                var cabecera = Ui.Control<UCCabeceraCompra>(f, "cabecera");
                Assert.Equal("60.00", Ui.Control<TextBoxX>(cabecera, "textTotal").Text);
                Ui.Control<TextBoxX>(cabecera, "textObservacion").Text = "FLETE";
                Ui.Control<ButtonX>(f, "btnGuardar").PerformClick();
            });

            // The handler above edits the observation and saves; the grid is expected to refresh
            // with the new value.
            form.Modificar();
            Assert.Equal(new[] { "FLETE" }, Valores(grid, "Observacion"));
            form.Anular();

            Assert.Equal(new[] { "D" }, Valores(grid, "Estado"));
            // Annulling sets estado to D while the payment state and the total stay unchanged.
            Assert.Equal("D P 60.00", Sql($"SELECT estado || ' ' || estadopago || ' ' || total FROM facturacompra WHERE idfactura = {factura}").Rows[0][0]);
        }

        [Fact]
        public void SinDocumentoElegidoNoModifica()
        {
            // The supplier has no documents in this test, so the grid is empty.
            Buscar();

            form.Modificar();

            Assert.Equal(new[] { "Seleccione el documento de compra" }, ui.Mensajes);
        }
    }
}
