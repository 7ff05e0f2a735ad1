/*
 * Fetches the WhatsApp accounts with a GET to an address derived from the send host, and only
 * writes the reply to the console. The DTOWhatsApp returned is always a new, unfilled one.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using WhatsAppRest.Entidades;
using BusinessLayer;
using System.Net.Http.Headers;

namespace WhatsAppRest.Metodos
{
    public class WhatsAppEnvios
    {
        public async Task<DTOWhatsApp> Execute()
        {
            DTOWhatsApp whatsApp =  new DTOWhatsApp();

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Replace swaps "/send/whatsapp" for "/get/wa.accounts". A host without that
                    // segment is left unchanged. The secret is appended without escaping.
                    string apiUrl = BlConfiguracion.HOST_WHATSAPP.Replace("/send/whatsapp", "/get/wa.accounts") + "?secret=" + BlConfiguracion.API_KEY_WHATSAPP;
                    HttpResponseMessage response = await client.GetAsync(apiUrl);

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
