/*
 * Covers the purchase-order finder. Orders sharing a per-instance gloss are searched; one is
 * chosen by code and opened, and another is chosen and annulled. The form is opened in the
 * constructor, so each test gets its own finder and Ui.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Compras;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;

namespace Enterprise.Tests.Ralnevex.Compras
{
    // Consultar Ordenes: orders found by their gloss, one opened for modification, one annulled.
    public class FormBuscarOCTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string glosa = Unico("ORDEN BUSCAR");
        private readonly FormBuscarOC form;
        private readonly DataGridViewX grid;

        public FormBuscarOCTests()
        {
            form = ui.Abrir(new FormBuscarOC());
            grid = Ui.Control<DataGridViewX>(form, "dataGrid");
        }

        public void Dispose() => ui.Dispose();

        private void Buscar()
        {
            Ui.Control<TextBoxX>(form, "textBuscar").Text = glosa;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
        }

        [Fact]
        public void BuscaModificaYAnulaOrdenes()
        {
            int proveedor = Proveedor(Unico("PROVEEDOR BUSCAR"));
            string primera = OrdenCompra(proveedor, glosa, ("P001", 1, 10));
            string segunda = OrdenCompra(proveedor, glosa, ("P002", 3, 4));
            Buscar();
            // Both orders share the gloss, so the search is expected to return them in creation
            // order.
            Assert.Equal(new[] { primera, segunda }, Valores(grid, "CodOrdenCompra"));

            string cargada = null;
            // Copies the title and gloss, then closes the order screen, so only the loaded data is
            // checked.
            ui.AlAbrir<FormOrdenCompra>(f => { cargada = f.Text + " " + Ui.Control<TextBoxX>(f, "textGlosa").Text; f.Close(); });
            Elegir(grid, "CodOrdenCompra", segunda);
            form.Modificar();
            Assert.Equal("Orden de Compra " + segunda + " " + glosa, cargada);

            Elegir(grid, "CodOrdenCompra", primera);
            form.Anular();
            // Only the chosen first order turns D; the second keeps H.
            Assert.Equal(new[] { "D", "H" }, Valores(grid, "Estado"));
        }

        [Fact]
        public void SinOrdenElegidaNoAnula()
        {
            // No row is chosen after the search, so annulling is refused.
            Buscar();

            form.Anular();

            Assert.Equal(new[] { "Seleccione la orden de compra" }, ui.Mensajes);
        }
    }
}
