/*
 * Sends a debit or credit note to an electronic billing web service and turns the reply into a
 * `Billing` result. `Execute` picks the service URL and key, either from test app settings or from
 * `BlConfiguracion`. It then issues a GET to `login`, posts the serialized DTO to `api/documents`
 * with a bearer token, logs the exchange and copies fields from the JSON body according to the
 * status code. Any exception is caught and its message returned in `msg`. The static accessors
 * return the class-level static fields.
 */
using BusinessLayer;
using log4net;
using Newtonsoft.Json;
using SendGrid.CSharp.HTTP.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;

namespace IxvaNor
{
    public class GenNotaDebito
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        public static int recibe = 0;
        public static bool success = false;
        public static string link_pdf = "";
        public static string external_id = "";
        public static string img_qr = "";
        public static string msg = "";


        public static async Task<Billing> Execute(DocumentoCreditoDebitoDTO objNotaCredito)
        {
            // Sets the protocol for the whole process through `ServicePointManager`, so it also
            // applies to other connections made afterwards.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            Billing response = new Billing();
            try
            {
                // A missing key falls back to "false", which selects the production settings. A
                // non-boolean value throws `FormatException`, which the catch below turns into a
                // `Billing` carrying only `msg`.
                bool test = bool.Parse(ConfigurationManager.AppSettings["Test_EBilling"] ?? "false");
                string WEB_FACTURACION = "", API_KEY = "";

                if (test)
                {
                    log.Info("EBilling : Demo");
                    WEB_FACTURACION = ConfigurationManager.AppSettings["Test_Url_EBilling"];
                    API_KEY = ConfigurationManager.AppSettings["Test_Auth_EBilling"];
                }
                else
                {
                    log.Info("EBilling : Prod");
                    WEB_FACTURACION = BlConfiguracion.WEB_FACTURACION;
                    API_KEY = BlConfiguracion.API_KEY;
                }

                var headers = new Dictionary<string, string> { };
                // The dynamic client builds the request path from the member chain, so
                // `sg.api.documents.post` becomes a POST to `{host}/api/documents`.
                dynamic sg = new Client(host: WEB_FACTURACION, requestHeaders: headers);
                var login = new Dictionary<string, string> { };

                // This GET carries the empty `login` dictionary as headers, and its result is
                // replaced by the POST result below.
                dynamic response_sg = await sg.login.get(queryParams: "", requestHeaders: login).ConfigureAwait(false);

                var requestBody = JsonConvert.SerializeObject(objNotaCredito, Formatting.Indented);
                log.Info("<Request> - " + requestBody);
                // The same dictionary is cleared and refilled, so the POST carries only the bearer
                // token and the JSON content type.
                login.Clear();
                login.Add("Authorization", "Bearer " + API_KEY);
                login.Add("Content-Type", "application/json");
                response_sg = await sg.api.documents.post(requestBody: requestBody.ToString(), requestHeaders: login).ConfigureAwait(false);


                log.Info("<Response> StatusCode - " + ((int)response_sg.StatusCode).ToString());
                log.Info("<Response> Header - " + response_sg.Headers.ToString());
                // The body is read once for the log and again for parsing.
                log.Info("<Response> Body - " + response_sg.Body.ReadAsStringAsync().Result);
                dynamic body = JsonConvert.DeserializeObject(response_sg.Body.ReadAsStringAsync().Result);
                response.statusCode = (int)response_sg.StatusCode;
                // A 200 reply copies `success` from the body. If that is true, the PDF link,
                // external id, state description and QR are filled; otherwise the body's message
                // is used. Replies from 400 to 500 copy `success` and `message`. Replies from 501
                // to 599 only get text, for example 503 gives "StatusCode:503". Any other code,
                // such as 201, leaves just `statusCode` set.
                if (response.statusCode == 200)
                {
                    response.success = body.success;
                    if (response.success == true)
                    {
                        response.link_pdf = body.links.pdf;
                        response.external_id = body.data.external_id;
                        response.state_type_description = body.data.state_type_description;
                        response.img_qr = body.data.qr;
                    }
                    else
                    {
                        response.msg = body.message;
                    }
                }
                else
                if (response.statusCode >= 400 && response.statusCode < 500)
                {
                    response.success = body.success;
                    response.msg = body.message;
                }
                else
                if (response.statusCode == 500)
                {
                    response.success = body.success;
                    response.msg = body.message;
                }
                else
                if (response.statusCode > 500 && response.statusCode < 600)
                {
                    response.msg = "StatusCode:" + response.statusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                // Returns the exception message to the caller instead of rethrowing it, so callers
                // must inspect `msg` and `success`.
                response.msg = ex.Message;
                log.Error(ex.Message);
                log.Error(ex.InnerException?.ToString() ?? "");
                log.Error(ex.ToString());
            }

            return response;
        }

        /// <summary>
        /// These accessors read the shared static fields, which `Execute` does not assign; its
        /// results live only in the returned `Billing`.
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
