/*
 * Exposes three fixed one-letter status codes, A, E and P, as read-only static properties.
 */
using System.Data.SqlClient;

namespace BusinessLayer
{
    public class FlagEstadoEnvio
    {
        public static string Aprobada { get { return "A"; } }
        public static string Entregada { get { return "E"; } }
        public static string Pendiente { get { return "P"; } }
    }
}
