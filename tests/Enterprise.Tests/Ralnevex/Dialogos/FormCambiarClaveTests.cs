/*
 * Drives the change-password dialog for a new user whose stored password is
 * CnUtil.cifrar("vieja"). Cambiar makes that user the session user, fills the current, new and
 * confirmation fields, and accepts. It then returns the stored password. The tests compare that
 * value with the cipher of the expected text, once after a correct current password and once after
 * a wrong one.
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
    // The session is that of a user made for each test, with the password "vieja".
    public class FormCambiarClaveTests
    {
        private static object Cambiar(string actual, string nueva, Ui ui)
        {
            int usuario = Usuario(Unico("u").ToLower(), 1, CnUtil.cifrar("vieja"));
            BlConfiguracion.CIdUsuario = usuario;
            try
            {
                var form = ui.Abrir(new FormCambiarClave());
                Ui.Control<TextBoxX>(form, "textClaveActual").Text = actual;
                Ui.Control<TextBoxX>(form, "textClaveNueva").Text = nueva;
                // The confirmation gets the same text, so only the current-password check can
                // block the change.
                Ui.Control<TextBoxX>(form, "textConfirmar").Text = nueva;
                Ui.Control<ButtonX>(form, "btnAceptar").PerformClick();
            }
            finally { BlConfiguracion.CIdUsuario = 1; }
            // Read by the new user's id after finally has put the session back to user 1, so the
            // result does not depend on the session.
            return Sql("SELECT pass FROM usuario WHERE idusuario = " + usuario).Rows[0][0];
        }

        [Fact]
        public void CambiaLaClaveCifrada()
        {
            using (var ui = new Ui())
            {
                Assert.Equal(CnUtil.cifrar("nueva1"), Cambiar("vieja", "nueva1", ui));
                Assert.Equal(new[] { "Contraseña cambiada" }, ui.Mensajes);
            }
        }

        [Fact]
        public void ConLaClaveActualErradaNoCambia()
        {
            using (var ui = new Ui())
            {
                Assert.Equal(CnUtil.cifrar("vieja"), Cambiar("otra", "nueva1", ui));
                Assert.Equal(new[] { "Contraseña Incorrecta" }, ui.Mensajes);
            }
        }
    }
}
