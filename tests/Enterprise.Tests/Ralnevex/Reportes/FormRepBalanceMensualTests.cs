/*
 * Checks the monthly balance report for July 2031. The test first clears sales, collections and
 * operations in the date ranges it uses. It then builds its own data with the Reporte helpers and
 * Sql and picks the month and year on the form. Finally it runs the query with Mostrar, prints
 * with Imprimir and compares each report data table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepBalanceMensualTests
    {
        [Fact]
        public void ResumeLasVentasCobrosYOperacionesDelMes()
        {
            using (var ui = new Ui())
            {
                // Deleting June and July 2031 sales and collections, plus July operations, keeps
                // rows from earlier runs out of the totals.
                Sql("DELETE FROM cobroventa WHERE fecharegistro >= '2031-06-01' AND fecharegistro < '2031-08-01';" +
                    " DELETE FROM venta WHERE fechaventa >= '2031-06-01' AND fechaventa < '2031-08-01';" +
                    " DELETE FROM operaciones WHERE fechaoperacion >= '2031-07-01' AND fechaoperacion < '2031-08-01'; SELECT 1");
                string almacen = NuevoAlmacen();
                int cliente = Cliente("JORGE");
                // The June sale totals 90 with nothing paid up front.
                string junio = Venta(almacen, cliente, "2031-06-20", 90, 0);
                // The two July sales total 100 and 50, with 40 and 50 paid at the time of sale.
                string julio = Venta(almacen, cliente, "2031-07-03", 100, 40);
                Venta(almacen, cliente, "2031-07-03", 50, 50, "C");
                // Then 30 is collected in July on the June sale and 20 on a July sale.
                Cobro(junio, 30, "2031-07-10");
                Cobro(julio, 20, "2031-07-12");
                Sql("INSERT INTO operaciones (tipo, tipooperacion, concepto, monto, formapago, fechaoperacion) VALUES " +
                    "('INGRESO', 'APORTE', 'APORTE DE SOCIO', 200, 'EFECTIVO', '2031-07-15'), ('EGRESO', 'SERVICIOS', 'PAGO LUZ', 70, 'EFECTIVO', '2031-07-16') RETURNING 1");
                var form = ui.Abrir(new FormRepBalanceMensual());
                // Index 6 selects JULIO, as the report title checked below confirms.
                Ui.Control<ComboBox>(form, "cbMes").SelectedIndex = 6;
                Ui.Control<NumericUpDown>(form, "numPeriodo").Value = 2031;

                Assert.Single(Mostrar(form).Rows);
                var vista = Imprimir(form);

                Assert.Equal("RlBalanceMensual", vista.Reporte);
                Assert.Equal("RESUMEN MENSUAL JULIO 2031", vista.Parametros["NombreReporte"]);
                // July sales total 100 + 50 = 150, and 40 + 50 = 90 was paid at the time of sale.
                Assert.Equal(new[] { "150.00" }, Columna(vista.Datos["RlCierreVentas"], "Total"));
                Assert.Equal(new[] { "90.00" }, Columna(vista.Datos["RlCierreVentas"], "Pagado"));
                // VentasPasadas holds the 30 collected in July on the June sale.
                Assert.Equal(new[] { "30.00" }, Columna(vista.Datos["VentasPasadas"], "Pagado"));
                // Sales income is the 90 paid at the time of sale plus the collections of 30 and
                // 20.
                Assert.Equal(new[] { "90.00", "30.00", "20.00" }, Columna(vista.Datos["IngresosPorVentas"], "Pagado"));
                // RlIngresos adds the 200 contribution to the three sales amounts.
                Assert.Equal(new[] { "90.00", "30.00", "20.00", "200.00" }, Columna(vista.Datos["RlIngresos"], "Monto"));
                Assert.Equal(new[] { "70.00" }, Columna(vista.Datos["RlEgresos"], "Monto"));
                // VENTA 140 is 90 + 30 + 20, and SERVICIOS shows the 70 expense as negative.
                Assert.Equal(new[] { "APORTE 200.00", "SERVICIOS -70.00", "VENTA 140.00" },
                    vista.Datos["RlTipoOpe"].Rows.Cast<DataRow>().Select(r => r["TipoOperacion"] + " " + r["Total"]));
                // There is one payment-type row, totalling 140 + 200 - 70 = 270.
                Assert.Equal(new[] { "270.00" }, Columna(vista.Datos["RlTipoPago"], "Total"));
            }
        }
    }
}
