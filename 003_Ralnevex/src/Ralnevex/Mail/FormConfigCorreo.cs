/*
 * Loads and saves the outgoing mail account for the current company and establishment. The
 * constructor reads the stored origin address, password, destination, server and port into the
 * text boxes. Guardar checks the address, server and port, then writes all five values back
 * through BlConfigEmpresa.update.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mail
{
    /* Cuenta de correo desde la que el sistema envía los correos del establecimiento */
    public partial class FormConfigCorreo : FormMasterForm
    {
        public FormConfigCorreo()
        {
            InitializeComponent();
            BlConfigEmpresa config = new BlConfigEmpresa { IdEmpresa = BlConfiguracion.EIdEmpresa };
            DataTable dt = config.getCorreoConfigEmpresa(BlConfiguracion.CCodigoAlmacen);
            // Returns after the connection warning when the query fails. A table with no rows also
            // returns, leaving every field empty so a new account can be typed.
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + config.MessageErrorConnection) || dt.Rows.Count == 0)
                return;
            textCorreoOrigen.Text = dt.Rows[0]["CorreoOrigen"] + "";
            textClave.Text = dt.Rows[0]["PassCorreoOrigen"] + "";
            textCorreoDestino.Text = dt.Rows[0]["CorreoDestino"] + "";
            textServidor.Text = dt.Rows[0]["ServidorMail"] + "";
            textPuerto.Text = dt.Rows[0]["PortMail"] + "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            int puerto;
            // The checks run in order and stop at the first one that fails. The port must parse as
            // an int, and its value is kept in puerto for the save.
            if (MensajesBox.MensajeValidacion(textCorreoOrigen.Text.Trim(), "", "Ingrese el correo de envío")
                || MensajesBox.MensajeValidacion(textServidor.Text.Trim(), "", "Ingrese el servidor de correo")
                || MensajesBox.MensajeValidacion(!int.TryParse(textPuerto.Text.Trim(), out puerto), "Ingrese un puerto válido"))
                return;
            // The password is saved untrimmed, while the other text fields are trimmed.
            BlConfigEmpresa config = new BlConfigEmpresa
            {
                IdEmpresa = BlConfiguracion.EIdEmpresa,
                CorreoOrigen = textCorreoOrigen.Text.Trim(),
                PassCorreoOrigen = textClave.Text,
                CorreoDestino = textCorreoDestino.Text.Trim(),
                ServidorMail = textServidor.Text.Trim(),
                PortMail = puerto
            };
            // update returning 0 is treated as failure and shows the connection error; any other
            // value shows the success message.
            if (!MensajesBox.MensajeValidacion(config.update(BlConfiguracion.CCodigoAlmacen), 0, "Error al guardar el correo : " + config.MessageErrorConnection))
                MensajesBox.MensajeInformation("Correo de envío guardado");
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
