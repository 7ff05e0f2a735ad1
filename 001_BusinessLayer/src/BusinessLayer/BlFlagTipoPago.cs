namespace BusinessLayer
{ 
    /// <summary>
    /// Credit is flagged "D", not "C"; "C" means cash, so the two strings must not be swapped.
    /// </summary>
    public class FlagTipoPago
    {
        /// <summary>
        /// Devuelve el Flag de Tipo Pago Credito para usar en las columnas flag de dicho tipo
        /// </summary>
        public static string ACredito { get { return "D"; } }
        /// <summary>
        /// Devuelve el Flag de Tipo Pago Al Contado para usar en las columnas flag de dicho tipo
        /// </summary>
        public static string AlContado { get { return "C"; } }
    }
}
