/*
 * Sends a WhatsApp message by HTTP POST and copies the JSON reply into a new DTOWhatsApp. A
 * non-empty attachment is handed to WhatsAppBulkChat instead. Otherwise the fields are URL-encoded
 * into the query string, and the same DTO is also posted as an indented JSON body.
 */
using BusinessLayer;
using Newtonsoft.Json;
using SendGrid.CSharp.HTTP.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WhatsAppRest.Entidades;

namespace WhatsAppRest.Metodos
{
    public class WhatsAppSingleChat
    {

        public static async Task<DTOWhatsApp> Execute(DTOWhatsApp objWhatsApp, string adjunto)
        {
            // When an attachment is given, the bulk path returns its result and none of the code
            // below runs.
            if (!string.IsNullOrEmpty(adjunto))
                return await WhatsAppBulkChat.Execute(objWhatsApp, adjunto).ConfigureAwait(false);

            DTOWhatsApp objRespuesta = new DTOWhatsApp();

            // If sendSingle is true, the plain host URL is used with recipient; if false, ".bulk"
            // is appended to the host, campaign is added, and recipient is sent as recipients.
            var urlSendMessage = objWhatsApp.sendSingle ? $"{BlConfiguracion.HOST_WHATSAPP}?secret=" + EncodeQueryValue(objWhatsApp.secret) + "&account=" + EncodeQueryValue(objWhatsApp.account) + "&recipient=" + EncodeQueryValue(objWhatsApp.recipient) + "&type=" + EncodeQueryValue(objWhatsApp.type.ToString()) + "&message=" + EncodeQueryValue(objWhatsApp.message) : $"{BlConfiguracion.HOST_WHATSAPP}.bulk?secret=" + EncodeQueryValue(objWhatsApp.secret) + "&account=" + EncodeQueryValue(objWhatsApp.account) + "&campaign=" + EncodeQueryValue(objWhatsApp.campaign) + "&recipients=" + EncodeQueryValue(objWhatsApp.recipient) + "&type=" + EncodeQueryValue(objWhatsApp.type.ToString()) + "&message=" + EncodeQueryValue(objWhatsApp.message);
            var requestData = JsonConvert.SerializeObject(objWhatsApp, Formatting.Indented);
            var headers = new Dictionary<string, string>();
            dynamic client = new Client(urlSendMessage, headers);
            var requestHeaders = new Dictionary<string, string>();
            dynamic response = await client.post(requestBody: requestData, requestHeaders: requestHeaders).ConfigureAwait(false);

            // The reply is expected to be JSON carrying data, message and status fields.
            dynamic data = JsonConvert.DeserializeObject<object>(response.Body.ReadAsStringAsync().Result);

            objRespuesta.body_success = data.data;
            objRespuesta.body_message = data.message;
            objRespuesta.body_statusCode = data.status;


            return objRespuesta;
        }

        /// <summary>
        /// Turns the value into text and URL-escapes it, so "a b" becomes "a%20b"; null or empty
        /// text yields an empty string.
        /// </summary>
        private static string EncodeQueryValue(object value)
        {
            string text = Convert.ToString(value);
            return string.IsNullOrEmpty(text) ? string.Empty : Uri.EscapeDataString(text);
        }

    }
}
