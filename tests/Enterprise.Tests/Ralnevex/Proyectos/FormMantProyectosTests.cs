/*
 * Saves, lists and annuls projects through the project maintenance form, then reads the proyecto
 * table to confirm what was stored. Both projects share an eight-character Guid suffix, and the
 * search box and the LIKE pattern use it to isolate this run's rows.
 */
using System;
using System.Windows.Forms;
using Ralnevex.Proyectos;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Proyectos
{
    public class FormMantProyectosTests
    {
        [Fact]
        public void RegistraDosProyectosLosListaYAnulaUno()
        {
            string s = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantProyectos());
                // Codes are "A" plus the suffix and "B" plus the suffix, and each is saved with a
                // reference amount of 5000 and the same supervisor.
                foreach (string codigo in new[] { "A" + s, "B" + s })
                {
                    Ui.Control<TextBox>(form, "textCodigo").Text = codigo;
                    Ui.Control<TextBox>(form, "textNombre").Text = "OBRA " + codigo;
                    Ui.Control<NumericUpDown>(form, "numReferencial").Value = 5000;
                    Ui.Control<TextBox>(form, "textSupervisor").Text = "ING. RIOS";
                    Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                }

                Ui.Control<TextBox>(form, "textBuscar").Text = s;
                form.Mostrar();
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                // Searching on the suffix is expected to return exactly the two projects just
                // saved.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(5000m, grid.Rows[0].Cells["MontoReferencial"].Value);
                // Row 1 is annulled, and the assertions below expect that row to be the B project,
                // so the grid lists A first.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                form.Anular();

                // The '_' in LIKE matches the one-letter prefix, so the pattern finds both codes,
                // and ORDER BY 1 puts A first.
                var filas = Sql("SELECT codproyecto, estado, supervisor FROM proyecto WHERE codproyecto LIKE '_" + s + "' ORDER BY 1").Rows;
                // An untouched project is stored as APROBADO and the annulled one as ANULADO.
                Assert.Equal(new object[] { "A" + s, "APROBADO", "ING. RIOS" }, filas[0].ItemArray);
                Assert.Equal(new object[] { "B" + s, "ANULADO", "ING. RIOS" }, filas[1].ItemArray);
            }
        }

        [Fact]
        public void SinNombreNoGuarda()
        {
            string codigo = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantProyectos());
                Ui.Control<TextBox>(form, "textCodigo").Text = codigo;
                // Only the code is set, so the form rejects the save with a message and inserts
                // nothing.
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese el nombre del proyecto", ui.Mensajes);
                Assert.Equal(0, Sql("SELECT 1 FROM proyecto WHERE codproyecto = '" + codigo + "'").Rows.Count);
            }
        }
    }
}
