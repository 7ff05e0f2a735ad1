/*
 * Drives the operation-concept maintenance form through the test Ui helper and checks the results
 * in both the form's grid and the tipooperacion table. Fields are filled by control name and
 * private click handlers are invoked with Ui.Llamar. Each test tags its data with a random Guid
 * fragment so that this run's rows can be picked out.
 */
using System;
using System.Windows.Forms;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Mantenimiento
{
    public class FormMantTipoOperacionTests
    {
        [Fact]
        public void RegistraDosConceptosLosListaYAnulaUno()
        {
            // Four hex characters from a new Guid build codes such as "I" plus suffix and "E" plus
            // suffix, and the textBuscar filter later uses the same suffix.
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 4);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantTipoOperacion());
                Ui.Control<TextBox>(form, "textCodigo").Text = "I" + sufijo;
                Ui.Control<TextBox>(form, "textNombre").Text = "ALQUILER " + sufijo;
                Ui.Control<ComboBox>(form, "cbTipo").SelectedItem = "INGRESO";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                // cbTipo is not set for the second concept, yet the grid below expects EGRESO for
                // it, so the form itself supplies that type after the first save.
                Ui.Control<TextBox>(form, "textCodigo").Text = "E" + sufijo;
                Ui.Control<TextBox>(form, "textNombre").Text = "MOVILIDAD " + sufijo;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Ui.Control<TextBox>(form, "textBuscar").Text = sufijo;
                form.Mostrar();
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                // Row 0 is expected to be the E-code concept and row 1 the I-code one.
                Assert.Equal(new[] { "EGRESO", "INGRESO" }, new[] { grid.Rows[0].Cells["Tipo"].Value, grid.Rows[1].Cells["Tipo"].Value });
                // Selecting row 0 makes Anular act on the E-code concept, which the query below
                // expects to have estado "D".
                grid.CurrentCell = grid.Rows[0].Cells[0];
                form.Anular();

                Assert.Equal("D", Sql("SELECT estado FROM tipooperacion WHERE codigotipooperacion = 'E" + sufijo + "'").Rows[0][0]);
            }
        }

        [Fact]
        public void SinCodigoNoGuarda()
        {
            string nombre = "SIN CODIGO " + Guid.NewGuid().ToString("N");
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantTipoOperacion());
                Ui.Control<TextBox>(form, "textNombre").Text = nombre;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                // A missing code is reported through a message captured in ui.Mensajes instead of
                // being saved.
                Assert.Contains("Ingrese el código del concepto", ui.Mensajes);
                // The full Guid in the name lets this query confirm that no row was inserted.
                Assert.Equal(0, Sql("SELECT 1 FROM tipooperacion WHERE nombretipooperacion = '" + nombre + "'").Rows.Count);
            }
        }
    }
}
