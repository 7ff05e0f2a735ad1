/*
 * Walks an expense sheet through reception, refund and printing on the control form. A sheet with
 * estadoenvio 'E' and two detail lines is inserted with Sql. The test selects the sheet in the
 * grid and calls the receive, refund and print handlers in that order. It then checks the stored
 * state, the refund amount and the report data captured by Visor.Abrir.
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
    public class FormControlFichaGastoTests
    {
        public FormControlFichaGastoTests() => Entorno.Preparar();

        [Fact]
        public void RecepcionaUnaFichaRegistraSuDevolucionYLaImprime()
        {
            string codigo = "CF" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The sheet is issued for 100 and has no refund yet.
            Sql("INSERT INTO fichagasto (codfichagasto, idempleado, monto, devolucion, fechaemision, observacion, estadoenvio) " +
                "VALUES ('" + codigo + "', 1, 100, 0, now(), 'VIATICOS', 'E') RETURNING 1");
            // The details are 60 with operation type 05 and 20.5 with an empty type, and together
            // they give the 80.5 shown as Gastado.
            Sql("INSERT INTO detalleficha (codficha, tipogasto, idtipooperacion, detalle, codproyecto, fecha, monto) VALUES " +
                "('" + codigo + "', 'GASTO', '05', 'PEON', 'PY01', now(), 60), ('" + codigo + "', 'GASTO', '', 'TAXI', 'PY01', now(), 20.5) RETURNING 1");
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormControlFichaGasto());
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CodFichaGasto"].Value + "" == codigo).Cells[0];
                Assert.Equal(80.5m, grid.CurrentRow.Cells["Gastado"].Value);
                Ui.Llamar(form, "btnRecepcionar_Click", null, EventArgs.Empty);
                // The sheet is selected again after each handler so that the next handler acts on
                // it even if the grid was reloaded.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CodFichaGasto"].Value + "" == codigo).Cells[0];
                // The refund of 19.5 is the 100 handed out minus the 80.5 spent.
                Ui.Control<NumericUpDown>(form, "numDevolucion").Value = 19.5m;
                Ui.Llamar(form, "btnDevolucion_Click", null, EventArgs.Empty);
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CodFichaGasto"].Value + "" == codigo).Cells[0];

                var vista = Assert.Single(Visor.Abrir(() => Ui.Llamar(form, "btnImprimir_Click", null, EventArgs.Empty)));

                // After reception and refund, the sheet is stored with estadoenvio 'R' and the
                // 19.5 refund.
                Assert.Equal(new object[] { "R", 19.5m }, Sql("SELECT estadoenvio, devolucion FROM fichagasto WHERE codfichagasto = '" + codigo + "'").Rows[0].ItemArray);
                // The type 05 line is expected to print as PAGO DE HONORARIOS and the line with an
                // empty type as PRESTAMO.
                Assert.Equal(new[] { "PAGO DE HONORARIOS", "PRESTAMO" }, Columna(vista.Datos["Origen"], "TipoOperacion"));
                Assert.Equal(new[] { "RECEPCIONADA" }, Columna(vista.Datos["Ficha"], "EstadoEnvio"));
                // Son spells out 80.50, the total spent, not the sheet amount or the refund.
                Assert.Equal("Son: OCHENTA CON 50/100 Nuevos Soles", vista.Parametros["Son"]);
            }
        }

        [Fact]
        public void SinFichaSeleccionadaNoRecepciona()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormControlFichaGasto());
                // Clearing the current cell makes the receive handler show a message instead of
                // acting.
                Ui.Control<DataGridView>(form, "dataGrid").CurrentCell = null;
                Ui.Llamar(form, "btnRecepcionar_Click", null, EventArgs.Empty);

                Assert.Contains("Seleccione una ficha de la lista", ui.Mensajes);
            }
        }
    }
}
