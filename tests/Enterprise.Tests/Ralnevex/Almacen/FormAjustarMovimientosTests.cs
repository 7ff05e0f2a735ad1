/*
 * Tests the screen that reconciles a product's kardex movements with its stock in warehouse 001.
 * CambiarStock writes the stock row directly and records no movement. The screen's comparison then
 * shows a gap between Stock and StockMovimientos, and adjusting should close that gap with one
 * receipt or one issue. Each test makes its own product, so rows left by other tests don't change
 * the figures.
 */
using System;
using BusinessLayer;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormAjustarMovimientosTests : PantallaAlmacen
    {
        /// <summary>
        /// The test relies on the amount being added to the current stock: 7 and then -2 leaves the
        /// 5 that is asserted later. The call must report exactly one affected row.
        /// </summary>
        private static void CambiarStock(string codigo, double cantidad) =>
            Assert.Equal(1, new BlProductoAlmacen { CodigoProducto = codigo, CodigoAlmacen = "001", Stock = cantidad }.addProductoAlmacen());

        /// <summary>
        /// Formats the first grid row as "stock/movements" with no decimals, for example "7/0" when
        /// the stock was set to 7 with no movement behind it.
        /// </summary>
        private static string Comparacion(DataGridViewX grid) => $"{grid.Rows[0].Cells["Stock"].Value:0}/{grid.Rows[0].Cells["StockMovimientos"].Value:0}";

        [Fact]
        public void IgualaLosMovimientosAlStockConUnIngresoOUnaSalida()
        {
            string luna = Producto("LUNA");
            CambiarStock(luna, 7);
            var form = ui.Abrir(new FormAjustarMovimientos());
            Ui.Control<TextBoxX>(form, "textCodigo").Text = luna;
            Clic(form, "btnComparar");
            Assert.Equal("7/0", Comparacion(Grid(form)));

            // The gap of 7 is closed by a receipt of 7, which is the kardex's first row.
            Clic(form, "btnAjustar");
            Assert.Equal("7/7", Comparacion(Grid(form)));
            // Stock now drops to 5 while the movements still add up to 7, so comparing again and
            // adjusting should record an issue of 2.
            CambiarStock(luna, -2);
            Clic(form, "btnComparar");
            Clic(form, "btnAjustar");

            Assert.Equal("5/5", Comparacion(Grid(form)));
            Assert.Equal(5m, Stock(luna));
            var kardex = new BlProducto { CodigoProducto = luna }.Kardex("001");
            Assert.Equal("7 0 | 0 2", $"{kardex.Rows[0]["CantEntra"]:0} {kardex.Rows[0]["CantSal"]:0} | {kardex.Rows[1]["CantEntra"]:0} {kardex.Rows[1]["CantSal"]:0}");
            // One message for each adjustment.
            Assert.Equal(2, ui.Mensajes.Count);
        }

        [Fact]
        public void NoAjustaCuandoLosMovimientosYaCoinciden()
        {
            string luna = Producto("LUNA");
            Ingreso(luna, 4, 1);
            var form = ui.Abrir(new FormAjustarMovimientos());
            // Adjusting before any comparison gives the first expected message.
            Clic(form, "btnAjustar");
            Ui.Control<TextBoxX>(form, "textCodigo").Text = luna;
            Clic(form, "btnComparar");
            // The movements already match the stock, so this gives the second message and adds no
            // kardex row, leaving only the receipt.
            Clic(form, "btnAjustar");

            Assert.Equal(new[] { "Compare primero el stock del producto", "Los movimientos ya coinciden con el stock" }, ui.Mensajes);
            Assert.Single(new BlProducto { CodigoProducto = luna }.Kardex("001").Rows);
        }
    }
}
