/*
 * Changes the session user's password: checks run in order and stop at the first failure, the
 * current password is compared in its encrypted form, and only then is the new one stored
 * encrypted.
 */
using System;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Dialogos
{
    /* Cambio de la contraseña del usuario de la sesión, después de comprobar la actual */
    public partial class FormCambiarClave : FormMasterForm
    {
        public FormCambiarClave()
        {
            InitializeComponent();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The || chain short-circuits, so validarPassActual runs only when both fields are
            // filled and the confirmation matches; a false result keeps the form open.
            if (MensajesBox.MensajeValidacion(textClaveActual.Text, "", "Ingrese la contraseña actual")
                || MensajesBox.MensajeValidacion(textClaveNueva.Text, "", "Ingrese la nueva contraseña")
                || MensajesBox.MensajeValidacion(textClaveNueva.Text != textConfirmar.Text, "La confirmación no coincide con la nueva contraseña")
                || !new ClaseGenerica().validarPassActual(BlConfiguracion.CIdUsuario, CnUtil.cifrar(textClaveActual.Text)))
                return;
            BlUsuario usuario = new BlUsuario { IdUsuario = BlConfiguracion.CIdUsuario, Pass = CnUtil.cifrar(textClaveNueva.Text) };
            // A result of 0 from UpdateClave counts as failure; the form closes only on success.
            if (!MensajesBox.MensajeValidacion(usuario.UpdateClave(), 0, "Error al cambiar la contraseña : " + usuario.MessageErrorConnection))
            {
                MensajesBox.MensajeInformation("Contraseña cambiada");
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
