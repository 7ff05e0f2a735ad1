/*
 * Same shape as the receipt cancellation but without codigo_tipo_proceso: an issue date and a list
 * of documents, each with external_id and motivo_anulacion.
 */
using System.Collections.Generic;

namespace IxvaNor.AnulacionFactura
{
    public class AnulacionFacturaDocumento
    {
        public string external_id { get; set; }
        public string motivo_anulacion { get; set; }
    }

    public class AnulacionFacturaDTO
    {
        public string fecha_de_emision_de_documentos { get; set; }
        public List<AnulacionFacturaDocumento> documentos { get; set; }
    }
}
