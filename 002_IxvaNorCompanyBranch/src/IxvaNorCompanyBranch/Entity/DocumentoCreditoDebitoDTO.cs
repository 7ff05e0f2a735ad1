/*
 * Defines two plain property holders: a small one carrying only an external_id, and a larger one
 * made of string fields, two nested objects and an item list.
 */
using System.Collections.Generic;

namespace IxvaNor
{
   public class DocumentoCreditoDebitoDocumentoAfectado
    {
        public string external_id { get; set; }
    }
    public class DocumentoCreditoDebitoDTO
    {
        public string serie_documento { get; set; }
        public string numero_documento { get; set; }
        /// <summary>
        /// Date and time of issue are separate strings, and nothing here checks their format.
        /// </summary>
        public string fecha_de_emision { get; set; }
        public string hora_de_emision { get; set; }
        public string codigo_tipo_documento { get; set; }
        public string codigo_tipo_nota { get; set; }
        public string motivo_o_sustento_de_nota { get; set; }

        public string codigo_tipo_moneda { get; set; }
        public string numero_orden_de_compra { get; set; }
        /// <summary>
        /// These nested objects stay null until assigned, because no constructor creates them.
        /// </summary>
        public DocumentoCreditoDebitoDocumentoAfectado documento_afectado { get; set; }
        public DocumentoElectronicoReceptor datos_del_cliente_o_receptor { get; set; }

        public DocumentoElectronicoTotal totales { get; set; }

        /// <summary>
        /// The item list also starts null, so callers must create it before adding entries.
        /// </summary>
        public List<DocumentoElectronicoItem> items { get; set; }



    }
}
