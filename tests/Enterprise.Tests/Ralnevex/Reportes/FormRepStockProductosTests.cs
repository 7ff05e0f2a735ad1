/*
 * Checks the products-stock screen. It sums a product's stock across warehouses, hides products
 * with zero stock once chkConStock is checked, and prints each product with its family, line and
 * category names. The classification is built from family down to category, so the single category
 * id given to the product resolves all three names.
 */
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepStockProductosTests
    {
        [Fact]
        public void SumaElStockDeTodosLosAlmacenesConSuClasificacion()
        {
            using (var ui = new Ui())
            {
                int familia = Nuevo("INSERT INTO familia (nombrefamilia) VALUES ('OPTICA') RETURNING idfamilia");
                int linea = Nuevo($"INSERT INTO linea (nombrelinea, idfamilia) VALUES ('MONTURAS', {familia}) RETURNING idlinea");
                int categoria = Nuevo($"INSERT INTO categoria (nombrecategoria, idlinea) VALUES ('METAL', {linea}) RETURNING idcategoria");
                // sinStock keeps the default category 0.
                string conStock = Producto("MONTURA METAL", 40, 90, categoria), sinStock = Producto("MONTURA NIÑO", 20, 45);
                // 5 + 3 across two warehouses gives the 8.00 expected.
                Stock(conStock, "001", 5);
                Stock(conStock, NuevoAlmacen(), 3);
                // A row with zero stock keeps sinStock listed until the checkbox filters it out.
                Stock(sinStock, "001", 0);
                var form = ui.Abrir(new FormRepStockProductos());

                Assert.Equal(2, Mostrar(form).Select($"CodigoProducto IN ('{conStock}', '{sinStock}')").Length);
                // Mostrar runs again after the checkbox changes, and only then is the row count
                // checked.
                Ui.Control<CheckBox>(form, "chkConStock").Checked = true;
                Assert.Single(Mostrar(form).Select($"CodigoProducto IN ('{conStock}', '{sinStock}')"));
                var vista = Imprimir(form);

                Assert.Equal("RepStockProductos", vista.Reporte);
                var fila = vista.Datos["Origen"].Select($"Codigo = '{conStock}'").Single();
                Assert.Equal(new[] { "8.00", "OPTICA", "MONTURAS", "METAL" }, new[] { fila["Stock"], fila["Familia"], fila["Linea"], fila["Categoria"] });
            }
        }
    }
}
