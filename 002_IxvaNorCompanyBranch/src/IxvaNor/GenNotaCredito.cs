/*
 * Sends a credit or debit note document to an electronic billing web service and turns the JSON
 * reply into a Billing result. Execute reads the endpoint and token from configuration, calls a
 * login endpoint, then posts the serialized note with a bearer token. It maps the reply to result
 * fields by HTTP status code. Failures inside the call are caught and reported through the
 * result's msg instead of being thrown. The static fields and their getters hold one set of values
 * shared by every caller.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Reflection;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SendGrid.CSharp.HTTP.Client;

using BusinessLayer;
using System.Threading.Tasks;

namespace IxvaNor
{
    public class GenNotaCredito
    {
        /// <summary>
        /// Logger is named after the declaring type, so entries from this class can be filtered
        /// together.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// These statics are process-wide, so concurrent callers read and write the same values
        /// through the getters below.
        /// </summary>
        public static int recibe = 0;
        public static Boolean success = false;
        public static string link_pdf = "";
        public static string external_id = "";
        public static string img_qr = "";
        public static string msg = "";

        /// <summary>
        /// Returns a Billing even on failure; if an exception fires before the status is read,
        /// statusCode keeps its default and only msg is filled.
        /// </summary>
        public static async Task<Billing> Execute(DocumentoCreditoDebitoDTO objNotaCredito)
        {
            // This sets the protocol for the whole application domain, not just this request.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            Billing response = new Billing();

            try
            {
                // A missing key falls back to "false", which selects production; a value that is
                // not a boolean throws FormatException, caught below into msg.
                bool b_EBilling = Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["Test_EBilling"] ?? "false");
                string s_url_EBilling = "";
                string s_token_EBilling = "";
   

                if (b_EBilling)
                {
                    log.Info("EBilling : Demo");
                    s_url_EBilling = System.Configuration.ConfigurationManager.AppSettings["Test_Url_EBilling"];
                    s_token_EBilling = System.Configuration.ConfigurationManager.AppSettings["Test_Auth_EBilling"];

                }
                else
                {
                    log.Info("EBilling : Prod");
                    s_url_EBilling = BlConfiguracion.WEB_FACTURACION;
                    s_token_EBilling = BlConfiguracion.API_KEY;
                }


                // The dynamic client turns member chains such as api.documents into URL path
                // segments under the base URL.
                dynamic _client = new Client(
                    s_url_EBilling,
                    new System.Collections.Generic.Dictionary<string, string>(),
                    null, 
                    null
                );

                System.Collections.Generic.Dictionary<string, string> _requestHeaders = new System.Collections.Generic.Dictionary<string, string>();
                // The login reply is never read; the header dictionary passed here is reused for
                // the post below.
                var _login = await _client.api.login.get(
                    queryParams: "", 
                    requestHeaders: _requestHeaders
                ).ConfigureAwait(false);

                string _requestBody = JsonConvert.SerializeObject(objNotaCredito, Newtonsoft.Json.Formatting.Indented);
                log.Info("<Request> - " + _requestBody);

                // Clearing the shared dictionary ensures the post carries only the two headers
                // added next.
                _requestHeaders.Clear();
                _requestHeaders.Add("Authorization", "Bearer " + s_token_EBilling);
                _requestHeaders.Add("Content-Type", "application/json");

                var response2 = await _client.api.documents.post(requestBody: _requestBody.ToString(), requestHeaders: _requestHeaders).ConfigureAwait(false);
                log.Info("<Response> StatusCode - " + ((int)response2.StatusCode).ToString());
                log.Info("<Response> Header - " + response2.Headers.ToString());
                log.Info("<Response> Body - " + response2.Body.ReadAsStringAsync().Result);

                // The body is read a second time here to parse it, using a blocking .Result.
                dynamic data = JsonConvert.DeserializeObject(response2.Body.ReadAsStringAsync().Result);

                response.statusCode = (int)response2.StatusCode;
                // For 200, the body's own success flag picks the branch: true copies the PDF link,
                // external id, state, QR and hash; false copies only the message.
                if (response.statusCode == 200)
                {
                    response.success = data.success;
                    if (response.success)
                    {
                        response.link_pdf = data.links.pdf;
                        response.external_id = data.data.external_id;
                        response.state_type_description = data.data.state_type_description;
                        response.img_qr = data.data.qr;
                        response.hash = data.data.hash;
                    }
                    else
                    {
                        response.msg = data.message;
                    }
                }
                else if (response.statusCode >= 400 && response.statusCode < 500)
                {
                    response.success = data.success;
                    response.msg = data.message;
                }
                else if (response.statusCode == 500)
                {
                    response.success = data.success;
                    response.msg = data.message;
                }
                else if (response.statusCode > 500 && response.statusCode < 600)
                {
                    response.msg = "StatusCode:" + response.statusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                // The caller sees only the short message; the inner exception and full stack trace
                // go to the log.
                response.msg = ex.Message;
                log.Error(ex.Message);
                log.Error(ex.InnerException?.ToString() ?? "");
                log.Error(ex.ToString());
            }

            return response;
        }

        public static int Acertado()
        {
            return recibe;
        }

        public static Boolean SuccessFac()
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
