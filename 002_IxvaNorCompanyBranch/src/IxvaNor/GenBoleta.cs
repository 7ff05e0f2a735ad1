using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using BusinessLayer;
using Newtonsoft.Json;
using SendGrid.CSharp.HTTP.Client;

namespace IxvaNor
{
    public class GenBoleta
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static async Task<Billing> Execute(DocumentoElectronicoDTO objBoleta)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            Billing response = new Billing();

            try
            {
                bool b_EBilling = Boolean.Parse(ConfigurationManager.AppSettings["Test_EBilling"] ?? "false");
                string s_url_EBilling = b_EBilling ? ConfigurationManager.AppSettings["Test_Url_EBilling"] : BlConfiguracion.WEB_FACTURACION;
                string s_token_EBilling = b_EBilling ? ConfigurationManager.AppSettings["Test_Auth_EBilling"] : BlConfiguracion.API_KEY;
                log.Info(b_EBilling ? "EBilling : Demo" : "EBilling : Prod");

                dynamic _client = new Client(s_url_EBilling, new Dictionary<string, string>(), null, null);

                Dictionary<string, string> _requestHeaders = new Dictionary<string, string>();
                var _login = await _client.api.login.get(queryParams: "", requestHeaders: _requestHeaders).ConfigureAwait(false);

                string _requestBody = JsonConvert.SerializeObject(objBoleta, Formatting.Indented);
                log.Info("<Request> - " + _requestBody);

                _requestHeaders.Clear();
                _requestHeaders.Add("Authorization", "Bearer " + s_token_EBilling);
                _requestHeaders.Add("Content-Type", "application/json");

                var response2 = await _client.api.documents.post(requestBody: _requestBody, requestHeaders: _requestHeaders).ConfigureAwait(false);
                log.Info("<Response> StatusCode - " + ((int)response2.StatusCode).ToString());
                log.Info("<Response> Body - " + response2.Body.ReadAsStringAsync().Result);

                dynamic data = JsonConvert.DeserializeObject(response2.Body.ReadAsStringAsync().Result);

                response.statusCode = (int)response2.StatusCode;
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
                else if (response.statusCode >= 400 && response.statusCode <= 500)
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
                response.msg = ex.Message;
                log.Error(ex.ToString());
            }

            return response;
        }
    }
}
