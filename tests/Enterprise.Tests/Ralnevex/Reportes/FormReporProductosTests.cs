/*
 * Checks the products-sold report. Detailed, it shows one row per sale line with its sale's
 * payment state; consolidated, one row per product with the quantity summed across sales. The
 * consolidated quantities are read into a dictionary keyed by product code, so the check does not
 * depend on row order.
 */
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormReporProductosTests
    {
        [Fact]
        public void ImprimeCadaLineaVendidaYLuegoLaCantidadPorProducto()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen();
                int cliente = Cliente("LUIS");
                string montura = Producto("MONTURA TITANIO", 60, 150), estuche = Producto("ESTUCHE RIGIDO", 2, 10);
                // A fully paid sale (C, printed as CANCELADO) with one frame and one case.
                Venta(almacen, cliente, "2024-07-02", 160, 160, "C", "H", (montura, 1, 150, 60), (estuche, 1, 10, 2));
                // A pending sale of two cases. Consolidated, the case totals 1 + 2 = 3.00.
                Venta(almacen, cliente, "2024-07-09", 20, 0, "P", "H", (estuche, 2, 10, 2));
                var form = ui.Abrir(new FormReporProductos());
                Filtros(form, "2024-07-01", "2024-07-31", almacen);

                // Three sale lines in July: two from the first sale, one from the second.
                Assert.Equal(3, Mostrar(form).Rows.Count);
                var detalle = Imprimir(form);
                Assert.Equal("RlRepVentasDetProd", detalle.Reporte);
                Assert.Equal(new[] { "MONTURA TITANIO", "ESTUCHE RIGIDO", "ESTUCHE RIGIDO" }, Columna(detalle.Datos["Origen"], "Descripcion"));
                Assert.Equal(new[] { "CANCELADO", "CANCELADO", "PENDIENTE" }, Columna(detalle.Datos["Origen"], "EstadoPago"));

                Ui.Control<RadioButton>(form, "rbConsolidado").Checked = true;
                // Two products remain once the lines are grouped.
                Assert.Equal(2, Mostrar(form).Rows.Count);
                var consolidado = Imprimir(form);
                Assert.Equal("RlReportProdVendConsol", consolidado.Reporte);
                var cantidades = consolidado.Datos["Origen"].Rows.Cast<System.Data.DataRow>().ToDictionary(r => r["CodigoProducto"] + "", r => r["Cant"] + "");
                Assert.Equal("1.00", cantidades[montura]);
                Assert.Equal("3.00", cantidades[estuche]);
            }
        }
    }
}
