/*
 * Holds two strings and three doubles; the last is named _base because base is a C# keyword.
 */
namespace IxvaNor
{
    public class DocumentoElectronicoDescuentos
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public double factor { get; set; }
        public double monto { get; set; }
        public double _base { get; set; }
    }
}
