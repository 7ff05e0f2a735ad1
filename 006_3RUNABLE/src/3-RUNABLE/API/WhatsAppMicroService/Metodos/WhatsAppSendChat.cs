using System;
using System.Threading.Tasks;
using System.Net.Http;
using WhatsAppRest.Entidades;
using BusinessLayer;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace WhatsAppRest.Metodos
{
    public class WhatsAppSendChat
    {
        public static async Task<DTOWhatsApp> Execute( DTOWhatsApp objWhatsApp )
        {
            DTOWhatsApp whatsApp =  new DTOWhatsApp();

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    string apiUrl = objWhatsApp.sendSingle ?
                                    BlConfiguracion.HOST_WHATSAPP + "?" +
                                    "secret=" + objWhatsApp.secret +
                                    "&account=" + objWhatsApp.account +
                                    "&recipient=" + objWhatsApp.recipient +
                                    "&type=" + objWhatsApp.type.ToString() +
                                    "&message=" + objWhatsApp.message :

                                    BlConfiguracion.HOST_WHATSAPP + ".bulk?" +
                                    "secret=" + objWhatsApp.secret +
                                    "&account=" + objWhatsApp.account +
                                    "&campaign=" + objWhatsApp.campaign +
                                    "&recipients=" + objWhatsApp.recipient +
                                    "&type=" + objWhatsApp.type.ToString() +
                                    "&message=" + objWhatsApp.message;
                    HttpResponseMessage response = await client.PostAsync(apiUrl, null);

                    if (response.IsSuccessStatusCode)
                    {
                        
                        string responseBody = await response.Content.ReadAsStringAsync();
                        Console.WriteLine(responseBody);
                    }
                    else
                    {
                        Console.WriteLine($"Error: {response.StatusCode}");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                }
            }

            return whatsApp;
        }
    }
}
