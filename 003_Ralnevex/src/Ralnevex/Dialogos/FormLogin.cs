/*
 * Login dialog whose caller reads DialogResult to learn whether a session was opened.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Dialogos
{
    /* Inicio de sesión: usuario y contraseña; al aceptar queda cargada la sesión */
    public partial class FormLogin : FormMasterForm
    {
        public FormLogin()
        {
            InitializeComponent();
            Text = "Iniciar sesión - " + BlConfiguracion.RNombreSistema;
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            // An empty string means success; any other text is the message shown to the user.
            string mensaje = ClassSesion.IniciarSesion(textUsuario.Text, textClave.Text);
            if (MensajesBox.MensajeAdvertencia(mensaje != "", mensaje))
            {
                // Only the password is cleared, so the user name stays for another try.
                textClave.Text = "";
                textClave.Focus();
                return;
            }
            // OK is set only after a successful login.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
