/*
 * Recipient kinds for a WhatsApp message; PHONE is the only one.
 */
namespace WhatsAppRest.Entidades
{
    public enum EType
    {
        PHONE
    }
}
