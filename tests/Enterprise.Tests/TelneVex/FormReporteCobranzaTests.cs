/*
 * Seeds one salesperson, or one establishment, with a goal row (isbase 'S') and one sale in state
 * 'H' through raw SQL. It then opens the per-salesperson or per-establishment goal form and checks
 * the grid's sold total, goal and progress. Each test then runs the form's print handler inside
 * the statically imported Visor.Abrir, which returns the report views opened. It checks the
 * report's name, its parameters and that the first column of its Origen data holds the seeded row.
 * Surnames and store codes come from Unico, so the Single lookups pick out this run's rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using TelneVex.Reportes;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex
{
    // Monthly sales goals: what was sold this month against the goal, printed through RlReportes.PrintReportMetas.
    public class FormReporteCobranzaTests
    {
        /// <summary>
        /// Takes eight upper-case hex characters from a new Guid, giving a surname or store code
        /// unlikely to clash with rows left by other runs.
        /// </summary>
        private static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        [Fact]
        public void ImprimeElAvanceDeLaMetaDeUnVendedor()
        {
            string apellido = Unico();
            Entorno.Preparar();
            // The goal and the sale take idempleado by selecting the employee just inserted under
            // this surname, so both belong to that seller.
            Sql("INSERT INTO empleado (nombres, apellidos, isvendedor) VALUES ('VENDEDOR', '" + apellido + "', 'S');"
                + "INSERT INTO comision (codestablecimiento, meta, isbase, idvendedor) SELECT '001', 2000, 'S', idempleado FROM empleado WHERE apellidos = '" + apellido + "';"
                + "INSERT INTO venta (codigoventa, fechaventa, total, estado, codigoalmacen, idvendedor) SELECT 'M" + apellido + "', now(), 500, 'H', '001', idempleado"
                + " FROM empleado WHERE apellidos = '" + apellido + "'; SELECT 1");
            using (var ui = new Ui())
            {
                BlConfiguracion.CIdGrupo = 1;
                var form = ui.Abrir(new FormReporteCobranzaVendedor());
                // The NOMBRES cell holds first names and surname joined by a space. Single fails
                // the test if the seeded seller is missing or listed more than once.
                DataGridViewRow fila = Ui.Control<DataGridView>(form, "dgvComisiones").Rows.Cast<DataGridViewRow>()
                    .Single(r => r.Cells["COL_NOMBRES"].Value + "" == "VENDEDOR " + apellido);
                Assert.Equal(500.ToString("N2"), fila.Cells["COL_TOTAL_VENTA"].Value);
                Assert.Equal(2000.ToString("N2"), fila.Cells["COL_METAS"].Value);
                // Progress is 500 sold over a 2000 goal, which is 25, held as a decimal rather
                // than as formatted text like the totals.
                Assert.Equal(25m, fila.Cells["COL_AVANCE"].Value);

                // Single requires that the print handler opens exactly one report view.
                var vista = Abrir(() => Ui.Llamar(form, "btnImprimir_Click", null, EventArgs.Empty)).Single();
                Assert.Equal("RlReportCobranzasvendedor", vista.Reporte);
                // The Metas report parameter must carry the same text as the form's txtMetas box.
                Assert.Equal(Ui.Control<TextBox>(form, "txtMetas").Text, vista.Parametros["Metas"]);
                Assert.Contains("VENDEDOR " + apellido, Columna(vista.Datos["Origen"], vista.Datos["Origen"].Columns[0].ColumnName));
            }
        }

        [Fact]
        public void ImprimeElAvanceDeLaMetaDelEstablecimiento()
        {
            string codigo = Unico().Substring(0, 6);
            Entorno.Preparar();
            // The goal is tied to the new store code with idvendedor 0, and the sale carries only
            // the store code and no seller.
            Sql("INSERT INTO almacen (codigoalmacen, nombrealmacen) VALUES ('" + codigo + "', 'TIENDA " + codigo + "');"
                + "INSERT INTO comision (codestablecimiento, meta, isbase, idvendedor) VALUES ('" + codigo + "', 1000, 'S', 0);"
                + "INSERT INTO venta (codigoventa, fechaventa, total, estado, codigoalmacen) VALUES ('M" + codigo + "', now(), 250, 'H', '" + codigo + "'); SELECT 1");
            // The finally block deletes the sale, then the goal, then the store, even when an
            // assertion fails.
            try
            {
                using (var ui = new Ui())
                {
                    BlConfiguracion.CIdGrupo = 1;
                    var form = ui.Abrir(new FormReporteCobranzaAlmacen());
                    DataGridViewRow fila = Ui.Control<DataGridView>(form, "dgvComisiones").Rows.Cast<DataGridViewRow>()
                        .Single(r => r.Cells["COL_ESTABLECIMIENTO"].Value + "" == "TIENDA " + codigo);
                    Assert.Equal(250.ToString("N2"), fila.Cells["COL_TOTAL_VENTA"].Value);
                    // 250 sold over a 1000 goal gives the same 25 as the seller test.
                    Assert.Equal(25m, fila.Cells["COL_AVANCE"].Value);

                    var vista = Abrir(() => Ui.Llamar(form, "btnImprimir_Click", null, EventArgs.Empty)).Single();
                    Assert.Equal("RlReportCobranzasAlmacen", vista.Reporte);
                    Assert.Contains("TIENDA " + codigo, Columna(vista.Datos["Origen"], vista.Datos["Origen"].Columns[0].ColumnName));
                }
            }
            finally
            {
                // the establishment was for this test only
                Sql("DELETE FROM venta WHERE codigoalmacen = '" + codigo + "'; DELETE FROM comision WHERE codestablecimiento = '" + codigo
                    + "'; DELETE FROM almacen WHERE codigoalmacen = '" + codigo + "'; SELECT 1");
            }
        }
    }
}
