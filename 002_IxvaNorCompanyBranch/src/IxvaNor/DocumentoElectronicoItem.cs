/*
 * One line of an electronic document. Codes, unit and description are strings; quantity, unit
 * value, unit price, tax base, rate and amounts are doubles; the line has its own discount list.
 * Nothing here computes the totals, so each holds whatever the caller assigns.
 */
using System.Collections.Generic;

namespace IxvaNor
{
    public class DocumentoElectronicoItem
    {
        public string codigo_interno { get; set; }
        public string descripcion { get; set; }
        public string codigo_producto_sunat { get; set; }
        public string unidad_de_medida { get; set; }
        public double cantidad { get; set; }
        public double valor_unitario { get; set; }
        public string codigo_tipo_precio { get; set; }
        public double precio_unitario { get; set; }
        public string codigo_tipo_afectacion_igv { get; set; }
        public List<DocumentoElectronicoDescuentos> descuentos { get; set; }
        public double total_base_igv { get; set; }
        public double porcentaje_igv { get; set; }
        public double total_igv { get; set; }
        public double total_impuestos { get; set; }
        public double total_valor_item { get; set; }
        public double total_item { get; set; }
    }
}
