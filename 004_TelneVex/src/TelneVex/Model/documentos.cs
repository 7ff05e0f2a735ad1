/*
 * Entity row for documentos: integer id, name, extension and raw bytes in rutadoc.
 */
namespace TelneVex.Gestion.Model
{
    public partial class documentos
    {
        public int id { get; set; }
        public string Nombre { get; set; }
        public string extension { get; set; }
        public byte[] rutadoc { get; set; }
    }
}
