/*
 * Tests the screen that summarizes every product's movements in one row each and prints the
 * movement detail behind those rows. Two new products with different movements check that the
 * figures are grouped per product.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormKardexColumnsTests : PantallaAlmacen
    {
        [Fact]
        public void AgrupaLosMovimientosPorProductoYLosImprime()
        {
            string luna = Producto("LUNA"), estuche = Producto("ESTUCHE");
            Ingreso(luna, 10, 5);
            Salida(luna, 4, "VENTA");
            Ingreso(estuche, 3, 2);
            var form = ui.Abrir(new FormKardexColumns());
            // No product code is typed, so all products are shown, including rows from other
            // tests.
            Clic(form, "btnMostrar");

            // Builds "StockInicial Entradas Salidas StockFinal" for a code. Single fails if a
            // product shows more than once.
            Func<string, string> fila = codigo => Grid(form).Rows.Cast<DataGridViewRow>().Where(r => r.Cells["CodigoProducto"].Value + "" == codigo)
                .Select(r => string.Join(" ", new[] { "StockInicial", "Entradas", "Salidas", "StockFinal" }.Select(c => $"{r.Cells[c].Value:0}"))).Single();
            // A new product opens at 0, and 0 + 10 - 4 gives the closing 6.
            Assert.Equal("0 10 4 6", fila(luna));
            Assert.Equal("0 3 0 3", fila(estuche));

            var vista = Assert.Single(Abrir(() => Clic(form, "btnImprimir")));
            var kardex = vista.Datos["DSImpresion_DTKardex"];
            // The printed data holds one row per movement with its running balance, unlike the
            // grid's single summary row.
            Assert.Equal(new[] { "10", "6" }, kardex.Select($"CodigoProducto = '{luna}'").Select(r => r["SaldoCant"] + "").ToArray());
            Assert.Equal(new[] { "3" }, kardex.Select($"CodigoProducto = '{estuche}'").Select(r => r["SaldoCant"] + "").ToArray());
        }
    }
}
