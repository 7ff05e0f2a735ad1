/*
 * Checks the sales-profit report in its consolidated and detailed modes, both leaving out the sale
 * with estado D. Profit is (sale price − purchase price) × quantity. The grand total is the same
 * in both modes because only the grouping changes.
 */
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepVentasUtilidadesTests
    {
        [Fact]
        public void UtilidadPorVentaYPorProductoSinLasVentasAnuladas()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen();
                int cliente = Cliente("MARTA");
                string lente = Producto("LENTE PROGRESIVO", 120, 300), gotas = Producto("GOTAS", 5, 12);
                // Lens (300 − 120) × 1 = 180 plus drops (12 − 5) × 2 = 14 make the 194.00
                // consolidated row for this sale.
                Venta(almacen, cliente, "2024-08-05", 324, 324, "C", "H", (lente, 1, 300, 120), (gotas, 2, 12, 5));
                // Drops (12 − 5) × 3 = 21. With the first sale, 194 + 21 = 215.00, the Total of
                // both modes.
                Venta(almacen, cliente, "2024-08-06", 36, 0, "P", "H", (gotas, 3, 12, 5));
                // The estado D sale appears in neither listing.
                Venta(almacen, cliente, "2024-08-07", 300, 0, "P", "D", (lente, 1, 300, 120));
                var form = ui.Abrir(new FormRepVentasUtilidades());
                Filtros(form, "2024-08-01", "2024-08-31", almacen);

                Assert.Equal(2, Mostrar(form).Rows.Count);
                var consolidado = Imprimir(form);
                Assert.Equal("RepVentUtilConsol", consolidado.Reporte);
                Assert.Equal(new[] { "194.00", "21.00" }, Columna(consolidado.Datos["Origen"], "Utilidad"));
                Assert.Equal("215.00", consolidado.Parametros["Total"]);

                // The detailed mode gives one row per sale line, three in all, with the line's
                // profit in Campo10.
                Ui.Control<RadioButton>(form, "rbDetallado").Checked = true;
                Assert.Equal(3, Mostrar(form).Rows.Count);
                var detallado = Imprimir(form);
                Assert.Equal("RepVentUtilDeta", detallado.Reporte);
                Assert.Equal(new[] { "180.00", "14.00", "21.00" }, Columna(detallado.Datos["Origen"], "Campo10"));
                Assert.Equal("215.00", detallado.Parametros["Total"]);
            }
        }
    }
}
