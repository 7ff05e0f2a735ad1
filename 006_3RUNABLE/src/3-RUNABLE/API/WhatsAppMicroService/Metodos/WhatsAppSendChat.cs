/*
 * Sends a WhatsApp message to one recipient or to a campaign, through an HTTP API based at
 * BlConfiguracion.HOST_WHATSAPP, and can attach a local file. All fields travel in the query
 * string, with an optional multipart body. The JSON reply is parsed into a new DTOWhatsApp, not
 * the one passed in. Any exception is logged, and its message is returned in body_message instead
 * of being thrown.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.IO;
using WhatsAppRest.Entidades;
using BusinessLayer;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace WhatsAppRest.Metodos
{
    public class WhatsAppBulkChat
    {
        public static async Task<DTOWhatsApp> Execute( DTOWhatsApp objWhatsApp, string adjunto )
        {
            DTOWhatsApp whatsApp =  new DTOWhatsApp();

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // sendSingle picks the endpoint: the plain host with recipient=, or the host
                    // plus ".bulk" with campaign= and recipients= (the same recipient value). Null
                    // fields become empty strings before escaping, so a message "hola mundo" goes
                    // out as "hola%20mundo". Any non-empty adjunto forces type=media.
                    string apiUrl = objWhatsApp.sendSingle ?
                                    BlConfiguracion.HOST_WHATSAPP + "?" +
                                    "secret=" + Uri.EscapeDataString(objWhatsApp.secret ?? "") +
                                    "&account=" + Uri.EscapeDataString(objWhatsApp.account ?? "") +
                                    "&recipient=" + Uri.EscapeDataString(objWhatsApp.recipient ?? "") +
                                    "&type=" + (string.IsNullOrEmpty(adjunto) ? objWhatsApp.type.ToString() : "media") +
                                    "&message=" + Uri.EscapeDataString(objWhatsApp.message ?? "") :

                                    BlConfiguracion.HOST_WHATSAPP + ".bulk?" +
                                    "secret=" + Uri.EscapeDataString(objWhatsApp.secret ?? "") +
                                    "&account=" + Uri.EscapeDataString(objWhatsApp.account ?? "") +
                                    "&campaign=" + Uri.EscapeDataString(objWhatsApp.campaign ?? "") +
                                    "&recipients=" + Uri.EscapeDataString(objWhatsApp.recipient ?? "") +
                                    "&type=" + (string.IsNullOrEmpty(adjunto) ? objWhatsApp.type.ToString() : "media") +
                                    "&message=" + Uri.EscapeDataString(objWhatsApp.message ?? "");
                    MultipartFormDataContent formData = null;
                    if (!string.IsNullOrEmpty(adjunto))
                    {
                        formData = new MultipartFormDataContent();
                        // The whole file is read into memory and sent as part "media_file" under
                        // its bare file name, so "C:\docs\a.pdf" is sent as "a.pdf".
                        formData.Add(new ByteArrayContent(File.ReadAllBytes(adjunto)), "media_file", Path.GetFileName(adjunto));
                    }
                    // Without an attachment formData stays null, so the POST carries no body and
                    // all data is in the URL.
                    HttpResponseMessage response = await client.PostAsync(apiUrl, formData).ConfigureAwait(false);
                    // The body is read whatever the status, so an error reply's JSON still fills
                    // the result below.
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    if (response.IsSuccessStatusCode)
                    {
                        
                        Console.WriteLine(responseBody);
                    }
                    else
                    {
                        Console.WriteLine($"Error: {response.StatusCode}");
                    }

                    // A reply that cannot be parsed, or lacks these members, ends in the catch,
                    // which sets only body_message.
                    dynamic data = JsonConvert.DeserializeObject<object>(responseBody);
                    whatsApp.body_success = data.data;
                    whatsApp.body_message = data.message;
                    whatsApp.body_statusCode = data.status;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    whatsApp.body_message = ex.Message;
                }
            }

            return whatsApp;
        }
    }
}
