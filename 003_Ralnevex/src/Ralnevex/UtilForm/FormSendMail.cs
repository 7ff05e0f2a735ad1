/*
 * Composes and sends an email with attachments from the company's configured account. The
 * constructor loads the mail settings for the session warehouse. When none exist or the sender
 * address is blank, it shows a warning and sets the public cancelarEnvio flag; otherwise it keeps
 * the settings row and prefills the recipient. Attachments, subject and body are set through the
 * public methods, and the send button builds a CorreoEnviar from the settings row and the form
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BusinessLayer;
using Ralnevex.FormMaster;
using ReportsLayer;

namespace Ralnevex.UtilForm
{
    /* Envío de un correo con archivos adjuntos desde la cuenta de la empresa */
    public partial class FormSendMail : FormMasterForm
    {
        /// <summary>
        /// Holds attachments in the order they are added. The list box shows each item's Id while
        /// the send uses each item's ValorX, so AddAdjuntoLista grows both together.
        /// </summary>
        private readonly List<BlItem> adjuntos = new List<BlItem>();
        /// <summary>
        /// Assigned only when a sender address was found; it stays null whenever cancelarEnvio is
        /// true.
        /// </summary>
        private readonly DataRow configCorreo;

        /// <summary>
        /// Verdadero cuando no hay una cuenta de correo configurada para enviar
        /// </summary>
        public bool cancelarEnvio;

        public FormSendMail()
        {
            InitializeComponent();
            BlConfigEmpresa blConfigEmpresa = new BlConfigEmpresa { IdEmpresa = BlConfiguracion.EIdEmpresa };
            DataTable dt = blConfigEmpresa.getCorreoConfigEmpresa(BlConfiguracion.CCodigoAlmacen);
            // The || chain short-circuits, so a null table or zero rows is caught before Rows[0]
            // is read. The combined result both triggers the warning and becomes the flag.
            cancelarEnvio = MensajesBox.MensajeAdvertencia(dt == null || dt.Rows.Count == 0 || (dt.Rows[0]["CorreoOrigen"] + "") == "",
                "No se ha configurado el correo de envío de la empresa");
            if (!cancelarEnvio)
            {
                configCorreo = dt.Rows[0];
                textPara.Text = configCorreo["CorreoDestino"] + "";
            }
        }

        public void AddAdjuntoLista(BlItem item)
        {
            adjuntos.Add(item);
            listAdjuntos.Items.Add(item.Id);
        }

        public void Asunto(string asunto)
        {
            textAsunto.Text = asunto;
        }

        public void Contenido(string contenido)
        {
            textContenido.Text = contenido;
        }

        private void buttonEnviar_Click(object sender, EventArgs e)
        {
            // Stops before any sending when the trimmed recipient box is empty.
            if (MensajesBox.MensajeValidacion(textPara.Text.Trim(), "", "Ingrese el correo de destino"))
                return;
            try
            {
                WaitFormRalnevex.Wait("Enviando correo");
                // Attachment paths are joined with semicolons, e.g. ValorX values a and b give
                // "a;b". A port value that cannot be converted throws here, inside the try, and is
                // reported by the catch.
                new CorreoEnviar
                {
                    CorreoRemitente = configCorreo["CorreoOrigen"] + "",
                    Contraseña = configCorreo["PassCorreoOrigen"] + "",
                    ServidorSMTP = configCorreo["ServidorMail"] + "",
                    Puerto = Convert.ToInt32(configCorreo["PortMail"]),
                    SSL = true,
                    NombreRemitente = BlConfiguracion.ENombreEmpresa,
                    CorreoDestinatario = textPara.Text.Trim(),
                    Asunto = textAsunto.Text,
                    Mensaje = textContenido.Text,
                    ArchivoAdjunto = string.Join(";", adjuntos.Select(a => a.ValorX))
                }.Enviar();
                // The wait window is cleared on both the success and failure paths before any
                // message box opens.
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeInformation("Correo enviado correctamente");
                // The form closes only after a successful send; after a failure it stays open with
                // its fields intact.
                Close();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("No se pudo enviar el correo: " + ex.Message);
            }
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
