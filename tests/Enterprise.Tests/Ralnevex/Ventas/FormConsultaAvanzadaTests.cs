/*
 * Checks the advanced stock query: searching for a product shows its per-store stock and, in a
 * second grid, the products linked to it as similar.
 */
using System;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormConsultaAvanzadaTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        [Fact]
        public void MuestraLosProductosSimilaresDelElegido()
        {
            string unico = Datos.Unico();
            string codigo = Datos.Producto("LIQUIDO 120ML " + unico, 4, 20);
            string similar = Datos.Producto("LIQUIDO 360ML " + unico, 9, 35);
            // Links the 360ML product to the 120ML one. The search text matches only the 120ML
            // product, so the 360ML row can come only from this link.
            Sql($"INSERT INTO productosimilar VALUES ('{similar}', '{codigo}', 'MISMA MARCA') RETURNING 1");

            var form = FormConsultaStockTests.Buscar(ui, new FormConsultaAvanzada(), "120ML " + unico, false);

            Assert.Equal(new[] { "PRINCIPAL 4.00" }, FormConsultaStockTests.Filas(form, "dataGridAlmacenes", "Almacen"));
            Assert.Equal(new[] { $"LIQUIDO 360ML {unico} 9.00" }, FormConsultaStockTests.Filas(form, "dataGridSimilares", "Descripcion"));
        }
    }
}
