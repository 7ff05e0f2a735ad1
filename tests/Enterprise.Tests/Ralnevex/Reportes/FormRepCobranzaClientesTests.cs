/*
 * Prints customer payments for September 2024 from one new warehouse, then checks rbPorCobrar and
 * prints the balances still owed. Two sales and three collections are created with the Reporte
 * helpers. The third collection falls in October, outside the filtered period.
 */
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepCobranzaClientesTests
    {
        [Fact]
        public void ImprimeLosPagosDelPeriodoYLuegoLoQueQuedaPorCobrar()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen();
                int cliente = Cliente("CARMEN");
                // The first sale is 100 with 20 paid at the time of sale, and the second is 50
                // with 10 paid.
                string debe = Venta(almacen, cliente, "2024-09-02", 100, 20);
                string pagada = Venta(almacen, cliente, "2024-09-03", 50, 10);
                Cobro(debe, 30, "2024-09-10");
                Cobro(pagada, 40, "2024-09-11");
                Cobro(debe, 5, "2024-10-01");
                var form = ui.Abrir(new FormRepCobranzaClientes());
                Filtros(form, "2024-09-01", "2024-09-30", almacen);

                // Four payments fall in range: the two made at the time of sale and the September
                // collections of 30 and 40.
                Assert.Equal(4, Mostrar(form).Rows.Count);
                var pagos = Imprimir(form);
                Assert.Equal("RepPagosClientes", pagos.Reporte);
                Assert.Equal(new[] { "20.00", "10.00", "30.00", "40.00" }, Columna(pagos.Datos["Origen"], "Monto"));
                Assert.All(Columna(pagos.Datos["Origen"], "Cliente"), c => Assert.Equal("CARMEN PRUEBA", c));

                Ui.Control<RadioButton>(form, "rbPorCobrar").Checked = true;
                Assert.Single(Mostrar(form).Rows);
                var deudas = Imprimir(form);
                Assert.Equal("RlCobranzaDetallada", deudas.Reporte);
                // Only the first sale still owes money: 100 - 20 - 30 - 5 = 45, so the October
                // collection counts here, while the second sale is settled at 50 - 10 - 40 = 0.
                Assert.Equal(new[] { "45" }, Columna(deudas.Datos["Origen"], "Saldo"));
                Assert.Equal("ALMACEN " + almacen, deudas.Parametros["Establecimiento"]);
            }
        }
    }
}
