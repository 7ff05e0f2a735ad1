/*
 * Holds two strings and two double amounts as settable properties, with no logic.
 */
namespace IxvaNor
{
    public class DocumentoElectronicoAnticipos
    {
        public string numero { get; set; }
        public string codigo_tipo_documento { get; set; }
        public double monto { get; set; }

        public double total { get; set; }
    }
}
