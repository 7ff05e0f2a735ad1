/*
 * Describes one electronic document as plain properties. It holds the header fields as strings,
 * the receiver and the payment condition, lists of instalments, items, advances, discounts and
 * payments, and the totals. Dates and times are strings, so their format is set wherever the
 * object is filled. List properties stay null unless the filler assigns them.
 */
using System.Collections.Generic;

namespace IxvaNor
{
    public class DocumentoElectronicoDTO
    {
        public string serie_documento { get; set; }
        public string numero_documento { get; set; }
        public string fecha_de_emision { get; set; }
        public string hora_de_emision { get; set; }
        public string codigo_tipo_operacion { get; set; }
        public string codigo_tipo_documento { get; set; }
        public string codigo_tipo_moneda { get; set; }
        public string fecha_de_vencimiento { get; set; }
        public DocumentoElectronicoReceptor datos_del_cliente_o_receptor { get; set; }
        public string codigo_condicion_de_pago { get; set; }
        public List<DocumentoElectronicoCuotas> cuotas { get; set; }
        public List<DocumentoElectronicoItem> items { get; set; }
        public List<DocumentoElectronicoAnticipos> anticipos { get; set; }
        public List<DocumentoElectronicoDescuentos> descuentos { get; set; }
        public List<DocumentoElectronicoPagos> pagos { get; set; }
        public string informacion_adicional { get; set; }
        public DocumentoElectronicoTotal totales { get; set; }
    }
}
