/*
 * Sends one plain-text mail, with optional file attachments, through an SMTP server. The caller
 * sets every property, then calls Enviar, which builds the message and the client, logs in as the
 * sender and sends, disposing both when done.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace ReportsLayer
{
    // Sends one mail through the company's SMTP server (SSL = STARTTLS on the given port).
    public class CorreoEnviar
    {
        public string CorreoRemitente { get; set; }

        public string CorreoDestinatario { get; set; }

        public string Contraseña { get; set; }

        public string NombreRemitente { get; set; }

        public string Asunto { get; set; }

        public string Mensaje { get; set; }

        // One file path, or several separated by ';'.
        public string ArchivoAdjunto { get; set; }

        public string ServidorSMTP { get; set; }

        public int Puerto { get; set; }

        public bool SSL { get; set; }

        public void Enviar()
        {
            using (MailMessage correo = new MailMessage())
            using (SmtpClient smtp = new SmtpClient(ServidorSMTP, Puerto))
            {
                correo.From = new MailAddress(CorreoRemitente, NombreRemitente);
                correo.To.Add(CorreoDestinatario);
                correo.Subject = Asunto;
                correo.Body = Mensaje;
                // A null ArchivoAdjunto counts as empty, and RemoveEmptyEntries drops blanks, so
                // "a.pdf;;b.pdf;" attaches two files. Each path must name a readable file, or the
                // Attachment constructor throws before anything is sent.
                foreach (string archivo in (ArchivoAdjunto ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    correo.Attachments.Add(new Attachment(archivo));
                }
                smtp.EnableSsl = SSL;
                // The sender address is also the login user name, so the account that
                // authenticates is the one shown in From.
                smtp.Credentials = new NetworkCredential(CorreoRemitente, Contraseña);
                smtp.Send(correo);
            }
        }
    }
}
