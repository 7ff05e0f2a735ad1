/*
 * Holds three strings and one double amount as settable properties, without logic or defaults.
 */
namespace IxvaNor
{
    public class DocumentoElectronicoPagos
    {
        public string codigo_metodo_pago { get; set; }
        public string referencia { get; set; }
        public double monto { get; set; }

        public string codigo_destino_pago { get; set; }

    }
}
