/*
 * Asks the WhatsApp gateway whether a phone number is usable. Execute derives the validate URL
 * from the configured send URL and adds the escaped key, account id and recipient as query
 * parameters. It then sends a GET and copies the JSON reply's data, message and status into a new
 * DTO. Only the input's recipient is read.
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
    public class ValidateWhatsApp
    {

        public static async Task<DTOWhatsApp> Execute(DTOWhatsApp objWhatsApp)
        {
            DTOWhatsApp objRespuesta = new DTOWhatsApp();

            // A null recipient is sent as an empty phone parameter.
            var urlValidate = BlConfiguracion.HOST_WHATSAPP.Replace("/send/whatsapp", "/validate/whatsapp") + "?secret=" + Uri.EscapeDataString(BlConfiguracion.API_KEY_WHATSAPP) + "&unique=" + Uri.EscapeDataString(BlConfiguracion.ID_WHATSAPP) + "&phone=" + Uri.EscapeDataString(objWhatsApp.recipient ?? "");
            dynamic client = new Client(urlValidate, new Dictionary<string, string>());
            dynamic response = await client.get(requestHeaders: new Dictionary<string, string>()).ConfigureAwait(false);

            dynamic data = JsonConvert.DeserializeObject<object>(response.Body.ReadAsStringAsync().Result);

            objRespuesta.body_success = data.data;
            objRespuesta.body_message = data.message;
            objRespuesta.body_statusCode = data.status;

            return objRespuesta;
        }
    }
}
