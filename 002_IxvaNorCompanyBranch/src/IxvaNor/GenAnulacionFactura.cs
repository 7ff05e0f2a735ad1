/*
 * Sends a request to void an invoice or receipt to an electronic billing web API and turns the
 * HTTP reply into a Billing result. Execute picks the endpoint and bearer token from app settings
 * in test mode, or from BlConfiguracion otherwise. It builds a dynamic SendGrid HTTP client, calls
 * login, then posts the serialized DTO to api/voided. The reply's status code decides which body
 * fields are copied into the result. Exceptions are caught and reported through msg rather than
 * rethrown. The accessors at the end return public static fields that every caller shares.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using IxvaNor.AnulacionFactura;
using log4net;
using Newtonsoft.Json;
using SendGrid.CSharp.HTTP.Client;
using Task = System.Threading.Tasks.Task;
using BusinessLayer;

namespace IxvaNor
{
    /// <summary>
    /// Clase para envío de anulaciones de facturas o boletas al servicio de facturación electrónica.
    /// </summary>
    public class GenAnulacionFactura
    {
        /// <summary>
        /// The logger is named after the declaring type, so entries are tagged with this class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// These static fields start as 0, false and empty strings, are shared process-wide, and
        /// are what the accessors below return.
        /// </summary>
        public static int recibe = 0;
        public static bool success = false;
        public static string link_pdf = "";
        public static string external_id = "";
        public static string img_qr = "";
        public static string msg = "";
        /// <summary>
        /// Ejecuta la anulación hacia el servicio de facturación electrónica
        /// </summary>
        /// <param name="objAnulacion">objAnulacion</param>
        /// <returns>Task</returns>
        public static async Task<Billing> Execute(AnulacionFacturaDTO objAnulacion)
        {

            //Forzar conexiones con TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // This is created before the try so the catch can set msg on it and the same object is
            // returned on failure.
            var response = new Billing();

            try
            {
                // A missing setting counts as "false", but any value other than true or false
                // makes bool.Parse throw, which ends in the catch.
                var Test_EBilling = bool.Parse(ConfigurationManager.AppSettings["Test_EBilling"] ?? "false");
                var _url = "";
                var _token = "";

                if (Test_EBilling)
                {
                    log.Info("EBilling : Demo");
                    _url = ConfigurationManager.AppSettings["Test_Url_EBilling"];
                    _token = ConfigurationManager.AppSettings["Test_Auth_EBilling"];
                }
                else
                {
                    log.Info("EBilling : Prod");
                    _url = BlConfiguracion.WEB_FACTURACION;
                    _token = BlConfiguracion.API_KEY;
                }

                var requestHeadersqty = new Dictionary<string, string>();
                // On the dynamic client, member access such as api.voided becomes URL path
                // segments, and get or post sends the request.
                dynamic client = new Client(_url, requestHeadersqty);
                var requestHeaders = new Dictionary<string, string>();


                // The login GET is sent with the still-empty header dictionary, before any
                // authorization is added.
                var response_user = await client.login.get(queryParams: "", requestHeaders: requestHeaders);

                // The indented JSON is both logged and sent as the request body.
                string dataSend = JsonConvert.SerializeObject(objAnulacion, Newtonsoft.Json.Formatting.Indented);
                log.Info("<Request> - " + dataSend);
                // The same dictionary is reused, so it is cleared before the bearer token and JSON
                // content type are added.
                requestHeaders.Clear();
                requestHeaders.Add("Authorization", "Bearer " + _token);
                requestHeaders.Add("Content-Type", "application/json");
                var response_task = await client.api.voided.post(requestBody: dataSend.ToString(), requestHeaders: requestHeaders);
                log.Info("<Response> StatusCode - " + ((int)response_task.StatusCode).ToString());
                log.Info("<Response> Header - " + response_task.Headers.ToString());
                log.Info("<Response> Body - " + response_task.Body.ReadAsStringAsync().Result);

                // The body is read again here and parsed into an untyped object whose members are
                // looked up at run time.
                dynamic bodyResponse = JsonConvert.DeserializeObject(response_task.Body.ReadAsStringAsync().Result);
                response.statusCode = (int)response_task.StatusCode;
                // For a 200 reply, the body's success flag decides whether the links and data
                // fields or only the message are copied.
                if (response.statusCode == 200)
                {
                    response.success = bodyResponse.success;
                    if (response.success)
                    {
                        response.link_pdf = bodyResponse.links.pdf;
                        response.external_id = bodyResponse.data.external_id;
                        response.state_type_description = bodyResponse.data.state_type_description;
                        response.img_qr = bodyResponse.data.qr;
                    }
                    else
                    {
                        response.msg = bodyResponse.message;
                    }
                }
                else if (response.statusCode >= 400 && response.statusCode < 500)
                {
                    response.success = bodyResponse.success;
                    response.msg = bodyResponse.message;
                }
                else if (response.statusCode == 500)
                {
                    response.success = bodyResponse.success;
                    response.msg = bodyResponse.message;
                }
                else if (response.statusCode > 500 && response.statusCode < 600)
                {
                    response.msg = "StatusCode:" + response.statusCode;
                }
            }
            catch (Exception err)
            {
                // Configuration, network and JSON errors all end here. statusCode keeps whatever
                // value was set before the failure.
                response.msg = err.Message;
                log.Error(err.Message);
                log.Error(err.InnerException?.ToString() ?? "");
                log.Error(err.ToString());
            }
            return response;
        }


        /// <summary>
        /// Se valida que la factura anulara correctamente
        /// </summary>
        /// <returns>int</returns>
        public static int Acertado()
        {
            // Returns the shared static counter, which starts at 0.
            return recibe;
        }
        /// <summary>
        /// Si es Exitoso
        /// </summary>
        /// <returns>bool</returns>
        public static bool SuccessFac()
        {
            return success;
        }
        /// <summary>
        /// Url PDF
        /// </summary>
        /// <returns>string</returns>
        public static string PdfFac()
        {
            return link_pdf;
        }
        /// <summary>
        /// Id
        /// </summary>
        /// <returns>string</returns>
        public static string IdFac()
        {
            return external_id;
        }

        /// <summary>
        /// Returns the shared static message, which starts empty.
        /// </summary>
        public static string Message()
        {
            return msg;
        }

        /// <summary>
        /// Returns the shared static QR value, which starts empty.
        /// </summary>
        public static string ImgQr()
        {
            return img_qr;
        }
    }
}
