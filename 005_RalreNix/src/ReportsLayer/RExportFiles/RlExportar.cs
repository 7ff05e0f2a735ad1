using System.IO;
using Microsoft.Reporting.WinForms;

namespace ReportsLayer.RExportFiles
{
    public static class RlExportar
    {
        // Renders the report in the given format ("PDF", "EXCELOPENXML") and writes it to the file.
        public static void Guardar(LocalReport reporte, string formato, string archivo)
        {
            byte[] bytes = reporte.Render(formato, null, out string mimeType, out string encoding, out string extension,
                out string[] streams, out Warning[] warnings);
            File.WriteAllBytes(archivo, bytes);
        }
    }
}
