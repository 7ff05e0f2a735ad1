/*
 * Data shape for cancelling receipts: an issue date and a process code, plus a list of documents,
 * each identified by external_id with its reason.
 */
using System.Collections.Generic;

namespace IxvaNor.Anulacion
{
    public class AnulacionBoletaDocumento
    {
        public string external_id { get; set; }
        public string motivo_anulacion { get; set; }
    }

    public class AnulacionBoletaDTO
    {
        public string fecha_de_emision_de_documentos { get; set; }
        public string codigo_tipo_proceso { get; set; }
        public List<AnulacionBoletaDocumento> documentos { get; set; }
    }
}
