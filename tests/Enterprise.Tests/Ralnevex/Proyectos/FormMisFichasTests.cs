/*
 * Exercises the employee's own expense-sheet form. NuevaFicha creates a sheet and makes it
 * current, and Gasto adds a detail line to that current sheet. The tests then send the sheet, or
 * check that a zero amount is refused. Afterwards the database is read with Sql to check the
 * stored sheet and its details.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Proyectos;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Proyectos
{
    public class FormMisFichasTests
    {
        /// <summary>
        /// Creates a sheet for 300 with the given observation, finds its row by that observation
        /// and makes it current so later handlers act on it. It returns the CodFichaGasto cell
        /// value. The observation must match exactly one row, or Single throws.
        /// </summary>
        private static string NuevaFicha(Form form, string observacion)
        {
            Ui.Control<NumericUpDown>(form, "numMonto").Value = 300;
            Ui.Control<TextBox>(form, "textObservacion").Text = observacion;
            Ui.Llamar(form, "btnNuevaFicha_Click", null, EventArgs.Empty);
            var grid = Ui.Control<DataGridView>(form, "dataGrid");
            var fila = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Observacion"].Value + "" == observacion);
            grid.CurrentCell = fila.Cells[0];
            return fila.Cells["CodFichaGasto"].Value + "";
        }

        /// <summary>
        /// Adds one expense on project PY01 to the sheet that is currently selected in the grid.
        /// </summary>
        private static void Gasto(Form form, string detalle, decimal monto)
        {
            Ui.Control<TextBox>(form, "textDetalle").Text = detalle;
            Ui.Control<TextBox>(form, "textProyecto").Text = "PY01";
            Ui.Control<NumericUpDown>(form, "numGasto").Value = monto;
            Ui.Llamar(form, "btnAgregarGasto_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void RegistraUnaFichaSusGastosYLaEnvia()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMisFichas());
                string codigo = NuevaFicha(form, "OBRA " + Guid.NewGuid());
                Gasto(form, "TAXI", 25.5m);
                Gasto(form, "ALMUERZO", 18);

                // gridDetalle is expected to show the two expenses of the selected sheet.
                Assert.Equal(2, Ui.Control<DataGridView>(form, "gridDetalle").Rows.Count);
                Ui.Llamar(form, "btnEnviar_Click", null, EventArgs.Empty);

                // The subquery sums the sheet's detail lines, here 25.5 + 18 = 43.5.
                var ficha = Sql("SELECT f.idempleado, f.monto, f.estadoenvio, (SELECT sum(monto) FROM detalleficha WHERE codficha = f.codfichagasto) " +
                    "FROM fichagasto f WHERE codfichagasto = '" + codigo + "'").Rows[0];
                // After sending, the sheet has idempleado 1 and state 'E', and its 300 amount is
                // kept apart from the 43.5 spent.
                Assert.Equal(new object[] { 1, 300m, "E", 43.5m }, ficha.ItemArray);
            }
        }

        [Fact]
        public void UnGastoSinMontoNoSeAgrega()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMisFichas());
                string codigo = NuevaFicha(form, "OBRA " + Guid.NewGuid());
                // A zero amount is refused with a message and leaves the sheet without details.
                Gasto(form, "TAXI", 0);

                Assert.Contains("Ingrese el monto del gasto", ui.Mensajes);
                Assert.Equal(0, Sql("SELECT 1 FROM detalleficha WHERE codficha = '" + codigo + "'").Rows.Count);
            }
        }
    }
}
