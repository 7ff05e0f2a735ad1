/*
 * Registers two establishments through FormMantAlmacen, finds them by a shared suffix, reloads one
 * and annuls it, checking its location fields in the grid and in the database. A second test
 * checks that a missing name blocks the save.
 */
using System;
using System.Windows.Forms;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Mantenimiento
{
    public class FormMantAlmacenTests
    {
        [Fact]
        public void RegistraEstablecimientosConSuUbicacionYAnulaUno()
        {
            // The random suffix keeps this run's codes apart from other runs; the search below
            // relies on it.
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantAlmacen());
                foreach (string codigo in new[] { "A" + sufijo, "B" + sufijo })
                {
                    Ui.Control<TextBox>(form, "textCodigo").Text = codigo;
                    Ui.Control<TextBox>(form, "textNombre").Text = "TIENDA " + codigo;
                    // The location codes nest: province 1501 begins with department 15 and
                    // district 150122 with 1501. They are set from outer to inner.
                    Ui.Control<ComboBox>(form, "cbDepartamento").SelectedValue = 15;
                    Ui.Control<ComboBox>(form, "cbProvincia").SelectedValue = 1501;
                    Ui.Control<ComboBox>(form, "cbDistrito").SelectedValue = 150122;
                    Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                }

                Ui.Control<TextBox>(form, "textBuscar").Text = sufijo;
                form.Mostrar();
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                // Exactly the two establishments of this run match the suffix.
                Assert.Equal(2, grid.Rows.Count);
                // District 150122 is shown by its name in the grid.
                Assert.Equal("MIRAFLORES", grid.Rows[1].Cells["Distrito"].Value);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Reloading the selected row brings its district back into the combo.
                form.Modificar();
                Assert.Equal(150122, Ui.Control<ComboBox>(form, "cbDistrito").SelectedValue);
                form.Anular();

                // Annulling marks the row with estado D; it is not deleted, and its district stays
                // in place.
                Assert.Equal("D", Sql("SELECT estado FROM almacen WHERE codigoalmacen = 'B" + sufijo + "'").Rows[0][0]);
                Assert.Equal(150122, Sql("SELECT iddistrito FROM almacen WHERE codigoalmacen = 'B" + sufijo + "'").Rows[0][0]);
            }
        }

        [Fact]
        public void SinNombreNoGuarda()
        {
            string codigo = "N" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantAlmacen());
                Ui.Control<TextBox>(form, "textCodigo").Text = codigo;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese el nombre del establecimiento", ui.Mensajes);
                // Nothing was stored under the code.
                Assert.Equal(0, Sql("SELECT 1 FROM almacen WHERE codigoalmacen = '" + codigo + "'").Rows.Count);
            }
        }
    }
}
