/*
 * Exposes four fixed one-letter status codes as read-only static properties, returned as strings.
 */
namespace BusinessLayer
{
    public class FlagEstadoEjecucion
    {
        public static string Culminado { get => "C"; }

        public static string Ejecucion { get => "E"; }

        public static string NoConcretado { get => "N"; }

        public static string Pendiente { get => "P"; }

    }
}
