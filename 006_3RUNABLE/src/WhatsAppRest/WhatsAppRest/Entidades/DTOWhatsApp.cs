/*
 * Carries a WhatsApp request (secret, account, recipient, message) and, in the body_* fields, the
 * data, message and status parsed from the service's reply.
 */
namespace WhatsAppRest.Entidades
{
    public class DTOWhatsApp
    {
        public string secret { get; set; }
        public string account { get; set; }
        public string recipient { get; set; }
        public string campaign { get; set; }
        public EType type { get; set; }
        public string message { get; set; }
        public bool sendSingle { get; set; }

        public object body_success { get; set; }
        public string body_message { get; set; }
        public int body_statusCode { get; set; }
    }
}
