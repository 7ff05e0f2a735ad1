/*
 * Sends a request to void a receipt to an electronic billing service and turns the HTTP reply into
 * a Billing result. Execute takes the endpoint and key from app settings when Test_EBilling is
 * true, otherwise from BlConfiguracion. It makes a GET to a login path, then posts the serialized
 * DTO to api/summaries with a bearer key. The status code decides which reply fields are copied.
 * Execute never assigns the static fields that the getters at the end return.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json;
using SendGrid.CSharp.HTTP.Client;
using BusinessLayer;
using IxvaNor.Anulacion;

namespace IxvaNor
{
    public class GenAnulacionBoleta
    {
        /// <summary>
        /// Public static state shared by every caller in the process; Execute reports through the
        /// Billing it returns and does not write these.
        /// </summary>
        public static int recibe = 0;
        public static bool success = false;
        public static  string link_pdf = "";
        public static string external_id = "";
        public static string img_qr = "";
        public static string msg = "";

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static async Task<Billing> Execute(AnulacionBoletaDTO objAnulacion)
        {
            // This changes the protocol for every ServicePointManager connection in the process,
            // not only this call.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            Billing ToReturn = new Billing();

            try
            {
                // A missing setting counts as false. Any text other than true or false
                // (case-insensitive) makes Parse throw, which the catch turns into msg.
                var isTest = Boolean.Parse(ConfigurationManager.AppSettings["Test_EBilling"] ?? "false");
                var url = "";
                var key = "";
                if(isTest)
                {
                    log.Info("EBilling : Demo");
                    url = ConfigurationManager.AppSettings["Test_Url_EBilling"];
                    key = ConfigurationManager.AppSettings["Test_Auth_EBilling"];
                }
                else
                {
                    log.Info("EBilling : Prod");
                    url = BlConfiguracion.WEB_FACTURACION;
                    key = BlConfiguracion.API_KEY;
                }

                var requestHeaders = new Dictionary<string, string>();
                // The dynamic client builds paths from member names, so client.login requests
                // "login" and client.api.summaries requests "api/summaries", relative to url.
                dynamic client = new Client(url, requestHeaders);

                var headers = new Dictionary<string, string>();
                dynamic response = await client.login.get(queryParams: "", requestHeaders: headers);

                var requestBody = JsonConvert.SerializeObject(objAnulacion, Formatting.Indented);
                log.Info("<Request> - " + requestBody);

                // Clear empties the dictionary used for the login call, so the post carries only
                // these two headers.
                headers.Clear();
                headers.Add("Authorization", "Bearer " + key);
                headers.Add("Content-Type", "application/json");

                response = await client.api.summaries.post(requestBody: requestBody.ToString(), requestHeaders: headers);
                log.Info("<Response> StatusCode - " + ((int)response.StatusCode).ToString());
                
                log.Info("<Response> Header - " + response.Headers.ToString());
                // Result blocks the thread until the body is read.
                log.Info("<Response> Body - " + response.Body.ReadAsStringAsync().Result);

                // Deserializing to object gives a JSON object whose members resolve at run time. A
                // reply that is not JSON throws, which ends in the catch.
                dynamic responseBody = JsonConvert.DeserializeObject<object>(
                    response.Body.ReadAsStringAsync().Result
                );

                ToReturn.statusCode = (int)response.StatusCode;
                // Example: a 200 with success false fills only msg. A 404 copies success and
                // message. A 503 sets msg to "StatusCode:503". A code such as 302 copies nothing
                // besides statusCode.
                if (ToReturn.statusCode == 200)
                {
                    ToReturn.success = responseBody.success;
                    if (ToReturn.success)
                    {
                        ToReturn.link_pdf = responseBody.links.pdf;
                        ToReturn.external_id = responseBody.data.external_id;
                        ToReturn.state_type_description = responseBody.data.state_type_description;
                        ToReturn.img_qr = responseBody.data.qr;
                    }
                    else
                    {
                        ToReturn.msg = responseBody.message;
                    }
                }
                else if (ToReturn.statusCode >= 400 && ToReturn.statusCode < 500)
                {
                    ToReturn.success = responseBody.success;
                    ToReturn.msg = responseBody.message;
                }
                else if (ToReturn.statusCode == 500)
                {
                    ToReturn.success = responseBody.success;
                    ToReturn.msg = responseBody.message;
                }
                else if (ToReturn.statusCode > 500 && ToReturn.statusCode < 600)
                {
                    ToReturn.msg = "StatusCode:" + ToReturn.statusCode;
                }
            }
            catch (Exception e)
            {
                ToReturn.msg = e.Message;
                log.Error(e.Message);
                log.Error(e.InnerException?.ToString() ?? "");
                log.Error(e.ToString());
            }

            return ToReturn;
        }

        /// <summary>
        /// These accessors read the static fields above, not the Billing that Execute returns.
        /// </summary>
        public static int Acertado()
        {
            return recibe;
        }

        public static bool SuccessFac()
        {
            return success;
        }

        public static string PdfFac()
        {
            return link_pdf;
        }

        public static string IdFac()
        {
            return external_id;
        }

        public static string Message()
        {
            return msg;
        }

        public static string ImgQr()
        {
            return img_qr;
        }
    }
}
