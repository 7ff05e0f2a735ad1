/*
 * Tests the WhatsApp send and validate calls: each test builds a DTOWhatsApp, awaits a static
 * Execute, then checks the status code and parts of the response body read as JSON. Mensaje fills
 * the secret and account from BlConfiguracion, so only the fields a test changes differ between
 * cases.
 */
using System.IO;
using System.Threading.Tasks;
using BusinessLayer;
using Newtonsoft.Json.Linq;
using WhatsAppRest.Entidades;
using WhatsAppRest.Metodos;
using Xunit;

namespace Enterprise.Tests.WhatsAppRest
{
    // Against the WhatsApp gateway stand-in (stubs/WhatsApp) named in App.config.
    public class WhatsAppTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this setup runs before each one.
        /// </summary>
        public WhatsAppTests() { Entorno.Preparar(); }

        /// <summary>
        /// The single flag sets sendSingle: it is true for the one-chat and rejected-secret tests
        /// and false for the bulk tests.
        /// </summary>
        static DTOWhatsApp Mensaje(string destinos, bool single) => new DTOWhatsApp
        {
            secret = BlConfiguracion.API_KEY_WHATSAPP, account = BlConfiguracion.ID_WHATSAPP, recipient = destinos,
            campaign = "Bulk", type = EType.PHONE, message = "Su pedido está listo & puede recogerlo", sendSingle = single
        };

        [Fact]
        public async Task EnviaMensaje()
        {
            DTOWhatsApp r = await WhatsAppSingleChat.Execute(Mensaje("51987654321", true), "");

            Assert.Equal(200, r.body_statusCode);
            // body_success is cast to JToken before its messageId field can be read.
            Assert.True((int)((JToken)r.body_success)["messageId"] > 0);
        }

        [Fact]
        public async Task EnviaMensajeMasivo()
        {
            DTOWhatsApp r = await WhatsAppBulkChat.Execute(Mensaje("51987654321,51911111111", false), "");

            Assert.Equal(200, r.body_statusCode);
            // The two comma-separated recipients should produce two entries in messages.
            Assert.Equal(2, ((JArray)((JToken)r.body_success)["messages"]).Count);
        }

        [Fact]
        public async Task EnviaArchivo()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "comprobante-wa.pdf");
            // Writes 1234 zero bytes so the reported media size can be compared with a known
            // length.
            File.WriteAllBytes(archivo, new byte[1234]);

            DTOWhatsApp r = await WhatsAppBulkChat.Execute(Mensaje("51987654321", false), archivo);

            Assert.Equal(200, r.body_statusCode);
            Assert.Equal(1234, (int)((JToken)r.body_success)["media"]["size"]);
        }

        [Fact]
        public async Task ValidaNumero()
        {
            Assert.Equal(200, (await ValidateWhatsApp.Execute(new DTOWhatsApp { recipient = "51987654321" })).body_statusCode);
            // The three recipients cover the 200, 404 and 400 outcomes; only recipient is set,
            // with no secret or account.
            Assert.Equal(404, (await ValidateWhatsApp.Execute(new DTOWhatsApp { recipient = "5114261234" })).body_statusCode);
            Assert.Equal(400, (await ValidateWhatsApp.Execute(new DTOWhatsApp { recipient = "51-ABC" })).body_statusCode);
        }

        [Fact]
        public async Task SecretoRechazado()
        {
            var dto = Mensaje("51987654321", true);
            // Only the secret changes, so account and recipient stay as in the passing tests and
            // the 401 traces to the secret.
            dto.secret = "otro";

            DTOWhatsApp r = await WhatsAppSingleChat.Execute(dto, "");

            Assert.Equal(401, r.body_statusCode);
            Assert.Equal("Invalid API secret!", r.body_message);
        }
    }
}
