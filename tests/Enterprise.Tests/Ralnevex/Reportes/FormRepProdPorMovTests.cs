/*
 * Checks the movements-by-product report: of three movements of a new product, only the two dated
 * within the filtered February are shown and printed.
 */
using System.Linq;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepProdPorMovTests
    {
        [Fact]
        public void ImprimeLosMovimientosDelPeriodo()
        {
            using (var ui = new Ui())
            {
                string producto = Producto("ARMAZON ACETATO", 25, 70);
                // An entry of 12 at 25 and an exit of 5, both in February. The exit of 1 on
                // 2032-03-01 falls outside the filter.
                Movimiento("001", "E", "2032-02-03", producto, 12, 25);
                Movimiento("001", "S", "2032-02-20", producto, 5, 25);
                Movimiento("001", "S", "2032-03-01", producto, 1, 25);
                var form = ui.Abrir(new FormRepProdPorMov());
                // 2032 is a leap year, so 2032-02-29 is a valid last day.
                Filtros(form, "2032-02-01", "2032-02-29");

                Assert.Equal(2, Mostrar(form).Select($"CodigoProducto = '{producto}'").Length);
                var vista = Imprimir(form);

                Assert.Equal("RepProdPorMov", vista.Reporte);
                var filas = vista.Datos["Origen"].Select($"CodigoProducto = '{producto}'");
                // TotalEntra is quantity times cost: 12 × 25 = 300.00 for the entry, and 5 × 25 =
                // 125.00 for the exit, whose cost Movimiento takes from the entry line. Detalle is
                // expected to hold the movement kind followed by the PRUEBA observation.
                Assert.Equal(new[] { "ENTRADA PRUEBA 300.00", "SALIDA PRUEBA 125.00" }, filas.Select(f => f["Detalle"] + " " + f["TotalEntra"]));
                // Only the start of the Fecha parameter is checked, not the dates it names.
                Assert.StartsWith("DEL ", vista.Parametros["Fecha"]);
            }
        }
    }
}
