/*
 * Covers the configuration screen, which saves three kinds of setting in one press: named
 * parameters in its parameters grid, the printer for this machine, and offline-mode rows.
 * Parametro edits a parameter's Valor in the grid's DataTable before the save button is pressed.
 * The second test checks that one invalid value blocks the whole save.
 */
using System;
using System.Data;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Configuracion;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    public class FormConfiguracionTests
    {
        private static DataTable Tabla(FormConfiguracion form, string grid) => (DataTable)Ui.Control<DataGridViewX>(form, grid).DataSource;

        private static void Parametro(FormConfiguracion form, string nombre, string valor) =>
            Tabla(form, "dataGridParametros").Select("Parametro = '" + nombre + "'")[0]["Valor"] = valor;

        [Fact]
        public void GuardaParametrosImpresoraYTrabajoSinConexion()
        {
            // The current value is kept so the finally block can restore both the database and the
            // static property.
            string original = BlConfiguracion.GClienteEventual, eventual = Unico("EVENTUAL "), impresora = Unico("IMPRESORA ");
            using (var ui = new Ui())
            {
                try
                {
                    var form = ui.Abrir(new FormConfiguracion());
                    Parametro(form, "GClienteEventual", eventual);
                    DataRow offline = Tabla(form, "dataGridOffline").Rows[0];
                    // Flipping the first offline row proves the save wrote it, whichever value it
                    // had before.
                    bool estado = !(bool)offline["estado"];
                    offline["estado"] = estado;
                    // A unique name is typed as combo text rather than picked from the list.
                    Ui.Control<ComboBoxEx>(form, "cbImpresora").Text = impresora;
                    Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

                    Assert.Equal(new[] { "Configuración guardada" }, ui.Mensajes);
                    Assert.Equal(eventual, BlConfiguracion.GClienteEventual);
                    // Resetting the static and reloading shows the value came from the database,
                    // not from memory.
                    BlConfiguracion.GClienteEventual = original;
                    BlConfiguracion.CargarParametros();
                    Assert.Equal(eventual, BlConfiguracion.GClienteEventual);
                    // Printer settings are keyed by the machine name.
                    Assert.Equal(impresora, new BlConfiguracionImpresion { ip = Environment.MachineName }.GetConfiguracionImpresion().Rows[0]["impresora"]);
                    Assert.Equal(estado, new BlConfiguracionOffline().GetAllConfiguracionOffLine().Rows[0]["estado"]);
                }
                finally
                {
                    // Restored in finally so a failed assertion does not leave the test value
                    // behind for other tests.
                    BlConfiguracion.GuardarParametro("GClienteEventual", original);
                    BlConfiguracion.GClienteEventual = original;
                }
            }
        }

        [Fact]
        public void UnValorNoValidoNoGuardaNinguno()
        {
            string eventual = Unico("EVENTUAL ");
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormConfiguracion());
                Parametro(form, "GClienteEventual", eventual);
                Parametro(form, "GMensajeCierre", "QUIZAS");
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

                Assert.Equal(new[] { "Valor no válido para GMensajeCierre" }, ui.Mensajes);
                // The valid parameter in the same save is not stored either.
                Assert.Equal(0, Sql($"SELECT 1 FROM parametro WHERE valor = '{eventual}'").Rows.Count);
                Assert.NotEqual(eventual, BlConfiguracion.GClienteEventual);
            }
        }
    }
}
