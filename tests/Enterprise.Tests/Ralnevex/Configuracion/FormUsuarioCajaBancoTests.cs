/*
 * Checks the screen that grants a user access to cash and bank boxes. A new user is picked, and
 * the row with IdCajaBanco 1 is ticked in the grid's bound DataTable. After saving, the business
 * layer must report that box, and only that box, as accessible. Saving with no user picked is
 * refused with a message.
 */
using System.Data;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Configuracion;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    public class FormUsuarioCajaBancoTests
    {
        [Fact]
        public void DaAlUsuarioLasCajasMarcadas()
        {
            using (var ui = new Ui())
            {
                string nombre = Unico("u").ToLower();
                int usuario = Usuario(nombre, 1);
                var form = ui.Abrir(new FormUsuarioCajaBanco());
                var cbUsuario = Ui.Control<ComboBoxEx>(form, "cbUsuario");
                cbUsuario.SelectedIndex = cbUsuario.FindStringExact(nombre);
                ((DataTable)Ui.Control<DataGridViewX>(form, "dataGrid").DataSource).Select("IdCajaBanco = 1")[0]["Permitido"] = true;
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

                Assert.Equal(new[] { "Accesos a cajas guardados" }, ui.Mensajes);
                // Rows with Acceso 'S' are the granted ones. Expecting exactly { 1 } also shows
                // that no other box was granted to the new user.
                Assert.Equal(new[] { 1 }, new BlCajaBanco().GetAccesoUsuarioCajaBanco(usuario).Select("Acceso = 'S'").Select(r => (int)r["IdCajaBanco"]));
            }
        }

        [Fact]
        public void SinUsuarioNoGuarda()
        {
            using (var ui = new Ui())
            {
                Ui.Control<ButtonX>(ui.Abrir(new FormUsuarioCajaBanco()), "btnGuardar").PerformClick();
                Assert.Equal(new[] { "Seleccione el usuario" }, ui.Mensajes);
            }
        }
    }
}
