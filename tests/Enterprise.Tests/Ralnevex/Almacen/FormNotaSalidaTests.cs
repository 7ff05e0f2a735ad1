/*
 * Tests the goods-issue note screen. An issue takes units from the oldest receipts first, and each
 * part is costed at its receipt's price. Lines that would take more than the stock are refused
 * when added, so nothing is saved.
 */
using System;
using System.Linq;
using System.Data;
using BusinessLayer;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormNotaSalidaTests : PantallaAlmacen
    {
        [Fact]
        public void SalidaBajaElStockTomandoPrimeroLoQuePrimeroIngreso()
        {
            string montura = Producto("MONTURA");
            Ingreso(montura, 4, 5);
            // Two receipts at different prices: 4 units at 5, then 6 at 8.
            Ingreso(montura, 6, 8);
            var form = ui.Abrir(new FormNotaSalida());
            // Issuing 7 takes all 4 at 5 and 3 of the later 6 at 8, leaving 3.
            Linea(form, montura, "7");
            Clic(form, "btnGuardar");

            Assert.StartsWith("Se registró la nota de salida S0001", Assert.Single(ui.Mensajes));
            Assert.Equal(3m, Stock(montura));
            DataTable kardex = new BlProducto { CodigoProducto = montura }.Kardex("001");
            var salidas = kardex.Rows.Cast<DataRow>().Where(r => Convert.ToDecimal(r["CantSal"]) > 0);
            // The kardex shows one issue row for each receipt the units came from.
            Assert.Equal(new[] { "4 x 5", "3 x 8" }, salidas.Select(r => $"{r["CantSal"]:0} x {r["PrecioSal"]:0}").ToArray());
        }

        // the quantity asked, or the one asked with what the same product already takes in the list, above the stock
        [Theory]
        [InlineData("3")]
        [InlineData("1", "2")]
        public void NoSacaMasQueElStock(params string[] cantidades)
        {
            string montura = Producto("MONTURA");
            Ingreso(montura, 2, 5);
            var form = ui.Abrir(new FormNotaSalida());
            // Each quantity is added as a separate line of the same product.
            foreach (string cantidad in cantidades)
                Linea(form, montura, cantidad);

            Assert.Equal(new[] { "Stock insuficiente del producto " + montura + ", stock: 2" }, ui.Mensajes);
            // The refused line is not added. For "3" the grid has 0 rows. For "1","2" the first
            // line is kept and the second is refused, because 1 + 2 = 3 is above the stock of 2,
            // which leaves 1 row.
            Assert.Equal(cantidades.Length - 1, Grid(form).Rows.Count);
            // The note is never saved, so the stock keeps the receipt's 2.
            Assert.Equal(2m, Stock(montura));
        }
    }
}
