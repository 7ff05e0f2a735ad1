/*
 * Holds a date string, a currency code and a double amount.
 */
namespace IxvaNor
{
    public class DocumentoElectronicoCuotas
    {
        public string fecha { get; set; }
        public string codigo_tipo_moneda { get; set; }
        public double monto { get; set; }
    }
}
