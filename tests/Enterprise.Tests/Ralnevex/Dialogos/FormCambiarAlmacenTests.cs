/*
 * Checks the change-warehouse dialog against the session values held in BlConfiguracion. Cambiar
 * resets the session, checks that the combo opens on PRINCIPAL, picks a warehouse by name and
 * accepts. The first test creates a warehouse linked to user 1 so the dialog can offer it. The
 * second test picks nothing and expects a warning.
 */
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Dialogos;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Dialogos
{
    // The session (user 1) moves to a warehouse of its own made for the test, then back to 001.
    public class FormCambiarAlmacenTests
    {
        private static void Cambiar(Ui ui, string nombre)
        {
            // Both values are set on every call, so each test starts from the same session
            // whatever ran before it.
            BlConfiguracion.CIdUsuario = 1;
            BlConfiguracion.CCodigoAlmacen = "001";
            var form = ui.Abrir(new FormCambiarAlmacen());
            var cbAlmacen = Ui.Control<ComboBoxEx>(form, "cbAlmacen");
            Assert.Equal("PRINCIPAL", cbAlmacen.Text);
            cbAlmacen.SelectedIndex = cbAlmacen.FindStringExact(nombre);
            Ui.Control<ButtonX>(form, "btnAceptar").PerformClick();
        }

        [Fact]
        public void LaSesionPasaAlAlmacenElegido()
        {
            using (var ui = new Ui())
            {
                string codigo = Unico("T", 5), nombre = "ALMACEN " + codigo;
                // The batch ends with a SELECT, as the other Sql calls in these tests do.
                Sql($"INSERT INTO almacen (codigoalmacen, nombrealmacen, direccion) VALUES ('{codigo}', '{nombre}', 'JR. PRUEBA 1'); " +
                    $"INSERT INTO usuarioalmacen (idusuario, codigoalmacen) VALUES (1, '{codigo}'); SELECT 1");
                try
                {
                    Cambiar(ui, nombre);
                    Assert.Equal(new[] { codigo, nombre, "JR. PRUEBA 1" },
                        new[] { BlConfiguracion.CCodigoAlmacen, BlConfiguracion.CNombreAlmacen, BlConfiguracion.CDireccionAlmacen });
                }
                finally
                {
                    // Runs even when an assertion fails. The user link is deleted before the
                    // warehouse it refers to.
                    BlConfiguracion.CCodigoAlmacen = "001";
                    BlConfiguracion.CNombreAlmacen = "PRINCIPAL";
                    Sql($"DELETE FROM usuarioalmacen WHERE codigoalmacen = '{codigo}'; DELETE FROM almacen WHERE codigoalmacen = '{codigo}'; SELECT 1");
                }
            }
        }

        [Fact]
        public void SinAlmacenElegidoNoCambia()
        {
            using (var ui = new Ui())
            {
                // With nothing chosen, the dialog must warn and leave the session code at 001, the
                // value Cambiar set.
                Cambiar(ui, "");
                Assert.Equal(new[] { "Seleccione el almacén" }, ui.Mensajes);
                Assert.Equal("001", BlConfiguracion.CCodigoAlmacen);
            }
        }
    }
}
