/*
 * Single-letter payment-state codes exposed as read-only static properties, so comparisons must
 * use the same letters: C, G, N and P.
 */
namespace BusinessLayer
{
    public class FlagEstadoPago
    {
        public static string Cancelado { get { return "C"; } }
        public static string DeudaGenerada { get { return "G"; } }
        public static string NotaCredito { get { return "N"; } }
        public static string Pendiente { get { return "P"; } }
    
        public FlagEstadoPago()
        { }
    }
}
