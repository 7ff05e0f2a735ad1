/*
 * Tests the prescription search. A patient has three prescriptions; only the valid one of
 * establishment 001 may be found. Opening it must show the patient and its sphere value in
 * FormNuevaPrescripcion. A search with no matches warns and leaves nothing to open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelneVex.Gestion;
using TelneVex.HistoriaClinica;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Buscar Prescripciones: a patient's prescriptions of the establishment, the one picked opened to read.
    public class GestionTests
    {
        [Fact]
        public void BuscaLasPrescripcionesDelPacienteYAbreLaElegida()
        {
            using (var ui = new Ui())
            {
                string nombre = "LUZ " + Unico(8);
                int cliente = Cliente(nombre);
                int especialista = Nuevo($"INSERT INTO especialista (nombres, apellidos) VALUES ('DRA. {nombre}', 'OPTO') RETURNING idespecialista");
                // Valid at 001 (-1.25), state D at 001, and valid at 002. Only the first should be
                // listed.
                Sql($"INSERT INTO graduacion (idcliente, fecha, esfericoodlejos, estado, codestablecimiento, idespecialista) VALUES ({cliente}, '2024-03-01', '-1.25', 'H', '001', {especialista}), " +
                    $"({cliente}, '2024-05-01', '-1.50', 'D', '001', {especialista}), ({cliente}, '2024-06-01', '-2.00', 'H', '002', {especialista}) RETURNING 1");
                var form = Boton.Pulsar<FormBuscarGraduacion>(ui, "bItemBuscarGraduacion");
                Ui.Control<TextBox>(form, "textBuscar").Text = nombre;
                Ui.Llamar(form, "btnBuscar_Click", null, EventArgs.Empty);

                var fila = ((DataTable)Ui.Control<DataGridView>(form, "dataGrid").DataSource).Rows;
                Assert.Single(fila);
                // The specialist column joins names and surnames.
                Assert.Equal("DRA. " + nombre + " OPTO", fila[0]["ESPECIALISTA"]);
                // Runs when the Ver button opens the prescription form: it checks the shown
                // patient and the -1.25 sphere of the listed row, then closes the form.
                ui.AlAbrir<FormNuevaPrescripcion>(f =>
                {
                    Assert.Equal(nombre + " PRUEBA", f.txtPaciente.Text);
                    Assert.Equal("-1.25", Ui.Control<TextBox>(f, "textEsfOdLejos").Text);
                    f.Close();
                });
                Ui.Llamar(form, "btnVer_Click", null, EventArgs.Empty);
                // No messages means the search and opening went without warnings.
                Assert.Empty(ui.Mensajes);
            }
        }

        [Fact]
        public void SinResultadosLoAvisaYNoAbreNinguna()
        {
            using (var ui = new Ui())
            {
                var form = Boton.Pulsar<FormBuscarGraduacion>(ui, "bItemBuscarGraduacion");
                Ui.Control<TextBox>(form, "textBuscar").Text = Unico(12);
                Ui.Llamar(form, "btnBuscar_Click", null, EventArgs.Empty);
                // With nothing found, Ver has no row to open and must warn.
                Ui.Llamar(form, "btnVer_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "No se encontraron prescripciones", "Seleccione una prescripción" }, ui.Mensajes);
            }
        }
    }
}
