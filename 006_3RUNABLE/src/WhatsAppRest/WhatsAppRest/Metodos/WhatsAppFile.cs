/*
 * Posts one fixed test media message to the send endpoint. The secret and account come from
 * BlConfiguracion, while the recipient, the text and the local video file are written into the
 * code. The reply, or the error status, is only written to the console and nothing is returned.
 * The method's only effects are the request and the console output.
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
    public class WhatsAppFile
    {

        public async Task Execute( )
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {

                    string apiUrl = BlConfiguracion.HOST_WHATSAPP + "?secret=" + BlConfiguracion.API_KEY_WHATSAPP +
                                    "&account=" + BlConfiguracion.ID_WHATSAPP +
                                    "&recipient=+51900000000" +
                                    "&type=media" +
                                    "&message=Mensaje de prueba Postman.aaaaa";
                    
                    MultipartFormDataContent formData = new MultipartFormDataContent();
                    string filePath = @"C:\Users\DevUser\Downloads\googlevideo.mp4";
                    FileStream fileStream = File.OpenRead(filePath);
                    // The file is streamed as part "media_file" rather than read into memory
                    // first. The stream must stay open until PostAsync has finished, which is why
                    // it is closed only after the reply is handled.
                    formData.Add(new StreamContent(fileStream), "media_file", "googlevideo.mp4");


                    HttpResponseMessage response = await client.PostAsync(apiUrl, formData);
                    
                    if (response.IsSuccessStatusCode)
                    {
                        string responseBody = await response.Content.ReadAsStringAsync();
                        Console.WriteLine(responseBody);
                    }
                    else
                    {
                        Console.WriteLine($"Error: {response.StatusCode}");
                    }

                    fileStream.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                }
            }
        }
    }
}
