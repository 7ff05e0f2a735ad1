/*
 * Checks the project consolidation form's totals and the execution report it prints. A project and
 * four of its operations are inserted with Sql, and the form then lists the project in its grid.
 * Visor.Abrir captures what btnImprimir_Click sends to the report viewer, so the test can assert
 * on the report name, its parameters and its data tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Enterprise.Tests.ReportsLayer;
using Ralnevex.Proyectos;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Proyectos
{
    public class FormConsolProyectoTests
    {
        public FormConsolProyectoTests() => Entorno.Preparar();

        [Fact]
        public void MuestraLaEjecucionDeUnProyectoEImprimeSusGastosYHonorarios()
        {
            string codigo = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The project amount is 2000, and its dates run from 2024-01-10 to 2024-03-20, which
            // is expected to give a MES value of 3.
            Sql("INSERT INTO proyecto VALUES ('" + codigo + "', 'PUENTE', 2000, '2024-01-10', '2024-03-20', 'ING. RIOS', 'JUAN', 'EN EJECUCION', 'PENDIENTE') RETURNING 1");
            // The operations are one income of 1000 and three expenses: 200 with invoice number
            // 123, 50 with no invoice, and 300 paid to PEDRO under type 05.
            Sql("INSERT INTO operaciones (codproyecto, tipo, codigotipooperacion, concepto, monto, nrofact, proveedor, fechaoperacion) VALUES " +
                "('" + codigo + "', 'INGRESO', '01', 'ADELANTO', 1000, '', '', '2024-01-11'), ('" + codigo + "', 'EGRESO', '10', 'CEMENTO', 200, '123', '', '2024-01-12'), " +
                "('" + codigo + "', 'EGRESO', '10', 'MOVILIDAD', 50, '', '', '2024-01-13'), ('" + codigo + "', 'EGRESO', '05', 'PAGO', 300, '', 'PEDRO', '2024-01-14') RETURNING 1");
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormConsolProyecto());
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                var fila = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CODIGO"].Value + "" == codigo);
                // EGRESOS is 200 + 50 + 300 = 550, and GASTOFACT is 200 because that is the only
                // expense carrying an invoice number.
                Assert.Equal(new object[] { 3, 1000m, 550m, 200m }, new[] { "MES", "INGRESOS", "EGRESOS", "GASTOFACT" }.Select(c => fila.Cells[c].Value));
                grid.CurrentCell = fila.Cells[0];

                var vista = Assert.Single(Visor.Abrir(() => Ui.Llamar(form, "btnImprimir_Click", null, EventArgs.Empty)));

                Assert.Equal("RepEjecucionProy", vista.Reporte);
                // Parameters arrive as strings, and UtilBruta 1450 is the 2000 project amount
                // minus the 550 of expenses.
                Assert.Equal(new[] { "200", "50", "300", "1450" }, new[] { "GastosFact", "GastosNoFact", "Honorarios", "UtilBruta" }.Select(p => vista.Parametros[p]));
                // PEDRO's 300 payment is expected to be the single Honorarios row.
                Assert.Equal(new[] { "PEDRO" }, Columna(vista.Datos["Honorarios"], "Personal"));
                // Three rows are expected from the four operations inserted.
                Assert.Equal(3, vista.Datos["Operaciones"].Rows.Count);
            }
        }

        [Fact]
        public void SinProyectoSeleccionadoNoImprime()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormConsolProyecto());
                // With no current cell, the print handler is expected to open no report and only
                // show a message.
                Ui.Control<DataGridView>(form, "dataGrid").CurrentCell = null;

                Assert.Empty(Visor.Abrir(() => Ui.Llamar(form, "btnImprimir_Click", null, EventArgs.Empty)));
                Assert.Contains("Seleccione un proyecto de la lista", ui.Mensajes);
            }
        }
    }
}
