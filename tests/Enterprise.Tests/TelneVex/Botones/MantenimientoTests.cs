/*
 * Drives the maintenance screens for specialists and lenses through their menu buttons, with each
 * test run against the database. Saves are triggered by calling the forms' private click handlers
 * by name through Ui.Llamar, and every message the forms show is collected in ui.Mensajes so that
 * the tests can check the dialogue in order. Fila reads a row from the DataTable bound to the
 * grid. Elegir moves the grid's current cell, and it is called before Modificar or Anular. Each
 * test makes its own text unique with Unico, so rows left by earlier runs never match the same
 * lookup.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using TelneVex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Mantenimiento: specialists, and the lens catalogue with the lenses each laboratory works.
    public class MantenimientoTests
    {
        /// <summary>
        /// Concatenating with "" turns DBNull and non-string cells into text before comparing.
        /// Single throws when no row, or more than one row, has that value, so the value searched
        /// must be unique in the grid.
        /// </summary>
        private static DataRow Fila(Form form, string columna, string valor) =>
            ((DataTable)Ui.Control<DataGridView>(form, "dataGrid").DataSource).Rows.Cast<DataRow>().Single(r => r[columna] + "" == valor);

        private static void Elegir(Form form, string columna, string valor)
        {
            var grid = Ui.Control<DataGridView>(form, "dataGrid");
            // The current cell is set in the searched column itself, which also selects its row
            // for the form's row actions.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[columna].Value + "" == valor).Cells[columna];
        }

        [Fact]
        public void RegistraYModificaUnEspecialista()
        {
            using (var ui = new Ui())
            {
                string nombre = "DRA. " + Unico(8);
                var form = Boton.Pulsar<FormMantEspecialista>(ui, "bItemEspecialistas");
                // This first save runs with empty fields and is expected to be refused, which
                // produces the first of the three messages asserted below.
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                Ui.Control<TextBox>(form, "textNombres").Text = nombre;
                Ui.Control<TextBox>(form, "textApellidos").Text = "ROJAS";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                Elegir(form, "Nombres", nombre);
                // Modificar comes after Elegir, so the next save updates the chosen specialist
                // instead of adding another one, and repeats "Especialista guardado".
                form.Modificar();
                Ui.Control<TextBox>(form, "textApellidos").Text = "ROJAS VEGA";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Ingrese los nombres del especialista", "Especialista guardado", "Especialista guardado" }, ui.Mensajes);
                DataRow fila = Fila(form, "Nombres", nombre);
                // The test never sets the establishment "001" or the state "H", so these values
                // must come from the form when it saves.
                Assert.Equal(new object[] { "ROJAS VEGA", "001", "H" }, new[] { "Apellidos", "CodEstablecimiento", "Estado" }.Select(c => fila[c]));
            }
        }

        [Fact]
        public void RegistraUnaLunaYLaDaAlLaboratorio()
        {
            using (var ui = new Ui())
            {
                string luna = "AR BLUE " + Unico(6);
                // Nuevo runs the insert and returns the RETURNING id, which becomes the new
                // supplier used as the laboratory.
                int laboratorio = Nuevo($"INSERT INTO proveedor (razonsocial) VALUES ('LAB {luna}') RETURNING idproveedor");
                var form = Boton.Pulsar<FormMantLunas>(ui, "bItemMantLunas");
                // The type is chosen before the first save, which is refused for lack of a
                // description. The grid shows type "03" by its name, TRATAMIENTO.
                Ui.Control<ComboBox>(form, "cbTipo").SelectedValue = "03";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                Ui.Control<TextBox>(form, "textDescripcion").Text = luna;
                Ui.Control<TextBox>(form, "textAbreviatura").Text = "ARB";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                Assert.Equal("TRATAMIENTO", Fila(form, "Descripcion", luna)["TipoLente"]);

                Ui.Control<ComboBox>(form, "cbLaboratorio").SelectedValue = laboratorio;
                // Ticking the Laboratorio column on the bound DataRow marks the lens for the
                // laboratory chosen just above. btnGuardarLaboratorio_Click then saves the marked
                // lenses.
                Fila(form, "Descripcion", luna)["Laboratorio"] = true;
                Ui.Llamar(form, "btnGuardarLaboratorio_Click", null, EventArgs.Empty);
                // The laboratory was created in this test, so its list of lenses must hold exactly
                // the one lens that was ticked.
                Assert.Equal(new[] { luna }, Columna(new BlLente().sp_lentes_id_proveedor(laboratorio), "Descripcion"));

                Elegir(form, "Descripcion", luna);
                // Anular asks for confirmation with the fourth message, and the lens then
                // disappears from the unfiltered sp_lentes("") list.
                form.Anular();
                Assert.DoesNotContain(luna, Columna(new BlLente().sp_lentes(""), "Descripcion"));
                Assert.Equal(new[] { "Ingrese la descripción de la luna", "Luna guardada", "Lunas del laboratorio guardadas",
                    $"¿Desea quitar del catálogo la luna {luna}?" }, ui.Mensajes);
            }
        }
    }
}
