/*
 * Checks that the grouped-stock report first sums a product's stock across warehouses. Once the
 * form combo is switched, it checks that the report lists and prints one row per warehouse. The
 * product and the second warehouse are created by the test, so filtering both the shown table and
 * the printed "Origen" table by the product code isolates its rows from anything else in the
 * database.
 */
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepProdAgrupadaTests
    {
        [Fact]
        public void ImprimeElStockAgrupadoYLuegoCruzadoPorAlmacen()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen(), producto = Producto("LUNA ORGANICA", 15, 60);
                // Puts 7 units in warehouse 001 and 2 in the test's own warehouse. Grouped, 7 + 2
                // gives the 9.00 checked below; crossed, the two rows stay apart.
                Stock(producto, "001", 7);
                Stock(producto, almacen, 2);
                var form = ui.Abrir(new FormRepProdAgrupada());

                Assert.Single(Mostrar(form).Select($"Codigo = '{producto}'"));
                var agrupado = Imprimir(form);
                Assert.Equal("RepStockProductoGroup", agrupado.Reporte);
                Assert.Equal("9.00", agrupado.Datos["Origen"].Select($"Codigo = '{producto}'").Single()["Stock"]);

                // Index 3 of cbForma selects the by-warehouse listing. Mostrar runs again so the
                // shown rows and the print follow the new option.
                Ui.Control<ComboBox>(form, "cbForma").SelectedIndex = 3;
                var almacenes = Mostrar(form).Select($"Codigo = '{producto}'");
                // Warehouse 001 is expected as PRINCIPAL, followed by the new warehouse under the
                // name NuevoAlmacen gave it.
                Assert.Equal(new[] { "PRINCIPAL", "ALMACEN " + almacen }, almacenes.Select(f => f["Almacen"] + ""));
                var cruzado = Imprimir(form);
                Assert.Equal("RepStockProdCruzado", cruzado.Reporte);
                Assert.Equal(new[] { "7.00", "2.00" }, cruzado.Datos["Origen"].Select($"Codigo = '{producto}'").Select(f => f["Stock"] + ""));
            }
        }
    }
}
