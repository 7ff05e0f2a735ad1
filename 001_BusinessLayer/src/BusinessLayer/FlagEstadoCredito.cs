/*
 * Supplies the two credit-state codes as static read-only strings, "C" for Cancelado and "P" for
 * Pendiente.
 */
namespace BusinessLayer
{
    public class FlagEstadoCredito
    {
        public static string Cancelado
        {
            get
            {
                return "C";
            }
        }
        public static string Pendiente
        {
            get
            {
                return "P";
            }
        }
    }
}
