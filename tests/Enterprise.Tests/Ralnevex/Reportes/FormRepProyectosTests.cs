/*
 * Checks the expense-sheet report. It lists the sheets dated within the filtered month, and
 * printing the one selected in the grid gives that sheet's operations, its total in words and the
 * responsible employee's full name. The sheet code is random, so the sheet can be located by code
 * in the shown table.
 */
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepProyectosTests
    {
        [Fact]
        public void ListaLasFichasDelPeriodoEImprimeLaElegidaConSusGastos()
        {
            using (var ui = new Ui())
            {
                // FG plus eight random characters gives each run its own sheet code.
                string ficha = "FG" + Unico(8);
                int empleado = Nuevo("INSERT INTO empleado (nombres, apellidos) VALUES ('RAUL', 'CAMPOS') RETURNING idempleado");
                Sql($"INSERT INTO fichagasto VALUES ('{ficha}', {empleado}, 500, 0, '2033-05-06', 'OBRA SUR', 'E') RETURNING 1");
                // Two operations of 180 and 20 on the sheet. The amount in words, DOSCIENTOS, is
                // their sum of 200, not the 500 in the sheet row.
                Sql("INSERT INTO operaciones (codfichagasto, tipo, tipooperacion, tipogasto, detalle, codproyecto, proveedor, fechaoperacion, monto) VALUES " +
                    $"('{ficha}', 'EGRESO', 'MATERIALES', 'COMPRA', 'CEMENTO', 'PY09', 'FERRETERIA SOL', '2033-05-07', 180), " +
                    $"('{ficha}', 'EGRESO', 'MOVILIDAD', 'VIATICO', 'TAXI', 'PY09', 'TAXI NORTE', '2033-05-08', 20) RETURNING 1");
                var form = ui.Abrir(new FormRepProyectos());
                Filtros(form, "2033-05-01", "2033-05-31");

                var grilla = Ui.Control<DataGridView>(form, "dataGrid");
                var tabla = Mostrar(form);
                // The grid is taken to follow the DataTable's row order, so the index found in the
                // table points at the same sheet in the grid.
                int fila = tabla.Rows.IndexOf(tabla.Select($"CodFichaGasto = '{ficha}'").Single());
                // Setting CurrentCell is how the test picks which sheet is printed.
                grilla.CurrentCell = grilla.Rows[fila].Cells[0];
                var vista = Imprimir(form);

                Assert.Equal("RepFichaGasto", vista.Reporte);
                Assert.Equal(new[] { "CEMENTO", "TAXI" }, Columna(vista.Datos["Origen"], "Detalle"));
                Assert.Equal("Son: DOSCIENTOS CON 00/100 Nuevos Soles", vista.Parametros["Son"]);
                // Responsable is expected as the employee's nombres and apellidos joined by a
                // space.
                Assert.Equal("RAUL CAMPOS", vista.Datos["Ficha"].Rows[0]["Responsable"]);
            }
        }
    }
}
