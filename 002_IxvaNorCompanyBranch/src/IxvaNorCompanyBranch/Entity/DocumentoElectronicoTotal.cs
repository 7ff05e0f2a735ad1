/*
 * Holds thirteen double totals; nothing here computes them or checks that they add up, so callers
 * must fill each one consistently.
 */
namespace IxvaNor
{
    public class DocumentoElectronicoTotal
    {
        public double total_anticipos { get; set; }
        public double total_descuentos { get; set; }
        public double total_exportacion { get; set; }

        public double  total_operaciones_gravadas { get; set; }

        public double total_operaciones_inafectas { get; set; }
        public double total_operaciones_exoneradas { get; set; }
        public double total_operaciones_gratuitas { get; set; }
        public double total_igv { get; set; }
        public double total_impuestos { get; set; }

        public double total_valor { get; set; }

        public double subtotal_venta { get; set; }      

        /// <summary>
        /// Any total left unset reads as 0, the double default, so an omitted value looks like a
        /// zero amount rather than a missing one.
        /// </summary>
        public double total_venta { get; set; }

        public double total_igv_operaciones_gratuitas { get; set; }

    }
}
