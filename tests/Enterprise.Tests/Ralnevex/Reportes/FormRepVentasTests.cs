/*
 * Checks the sales report for one warehouse and period: which sales are listed, the printed total,
 * the payment states and balances, and the payment-state filter. A second test checks that
 * printing before anything is shown opens no report. Each test uses its own warehouse, so the row
 * counts hold no matter what other sales exist.
 */
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepVentasTests
    {
        [Fact]
        public void ListaLasVentasDelAlmacenEImprimeSuTotalSinLasAnuladas()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen();
                int cliente = Cliente("ROSA");
                // Three May sales: 150 with 50 on account, 80 paid in full (C), and 40 with estado
                // D. The June sale falls outside the filter.
                Venta(almacen, cliente, "2024-05-03", 150, 50);
                Venta(almacen, cliente, "2024-05-04", 80, 80, "C");
                Venta(almacen, cliente, "2024-05-05", 40, 0, "P", "D");
                Venta(almacen, cliente, "2024-06-01", 99, 0);
                var form = ui.Abrir(new FormRepVentas());
                Filtros(form, "2024-05-01", "2024-05-31", almacen);

                // The estado D sale is still listed, but the printed Total of 230.00 is 150 + 80,
                // leaving out its 40.
                Assert.Equal(3, Mostrar(form).Rows.Count);
                var vista = Imprimir(form);

                Assert.Equal("RlReportVentas", vista.Reporte);
                Assert.Equal("230.00", vista.Parametros["Total"]);
                Assert.Equal("ALMACEN " + almacen, vista.Parametros["AlmacenSelect"]);
                // Payment state P is expected as PENDIENTE and C as CANCELADA.
                Assert.Equal(new[] { "PENDIENTE", "CANCELADA", "PENDIENTE" }, Columna(vista.Datos["Origen"], "EstadoPago"));
                // Saldo is total minus the amount on account: 150 − 50 = 100.00, 80 − 80 = .00 and
                // 40 − 0 = 40.00.
                Assert.Equal(new[] { "100.00", ".00", "40.00" }, Columna(vista.Datos["Origen"], "Saldo"));

                // Index 1 of cbEstadoPago leaves two of the three rows.
                Ui.Control<ComboBox>(form, "cbEstadoPago").SelectedIndex = 1;
                Assert.Equal(2, Mostrar(form).Rows.Count);
            }
        }

        [Fact]
        public void SinFilasMostradasNoImprimeNada()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormRepVentas());
                Filtros(form, "1990-01-01", "1990-01-31", NuevoAlmacen());

                // The Visor helper is called directly because Reporte.Imprimir would demand
                // exactly one opened view.
                Assert.Empty(Abrir(() => Ui.Llamar(form, "btnImprimir_Click", null, System.EventArgs.Empty)));
                Assert.Empty(Mostrar(form).Rows);
                // The messages are expected in call order: first the print warning, then the
                // empty-result notice from Mostrar.
                Assert.Equal(new[] { "No hay registros que imprimir: presione Mostrar", "No se encontraron registros con los filtros elegidos" }, ui.Mensajes);
            }
        }
    }
}
