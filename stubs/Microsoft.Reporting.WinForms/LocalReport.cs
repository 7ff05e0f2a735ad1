// Stand-in for ReportViewer's Microsoft.Reporting.WinForms.LocalReport: holds the report's name, parameters and
// data sources, and renders them plainly (no .rdlc layout) as PDF (iTextSharp) or Excel (EPPlus).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using OfficeOpenXml;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly List<ReportParameter> parametros = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }

        public string DisplayName { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                parametros.RemoveAll(x => x.Name == p.Name);
                parametros.Add(p);
            }
        }

        /// <summary>
        /// Gives back the ReportParameter objects that were set, whereas ReportViewer returns a
        /// ReportParameterInfoCollection describing the report's declared parameters.
        /// </summary>
        public IList<ReportParameter> GetParameters() => parametros.AsReadOnly();

        /// <summary>
        /// Only PDF and EXCELOPENXML are accepted and deviceInfo is ignored. ReportViewer's
        /// LocalReport also renders formats such as WORD and IMAGE and lays pages out from the
        /// report definition. Here the title, parameters and tables are simply listed, and warnings
        /// and streams are always empty.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            encoding = null;
            streams = new string[0];
            warnings = new Warning[0];
            switch ((format ?? "").ToUpperInvariant())
            {
                case "PDF":
                    mimeType = "application/pdf";
                    fileNameExtension = "pdf";
                    return RenderPdf();
                case "EXCELOPENXML":
                    mimeType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                    fileNameExtension = "xlsx";
                    return RenderExcel();
                default:
                    throw new ArgumentException("Formato de exportación no soportado: " + format, nameof(format));
            }
        }

        internal string Titulo => DisplayName ?? ReportEmbeddedResource;

        internal static DataTable Tabla(ReportDataSource ds) => ds.Value as DataTable ?? new DataTable();

        internal static string Texto(object valor) => valor is byte[] ? "[imagen]" : Convert.ToString(valor);

        private byte[] RenderPdf()
        {
            using (var ms = new MemoryStream())
            {
                var doc = new Document(PageSize.A4.Rotate(), 20, 20, 20, 20);
                PdfWriter.GetInstance(doc, ms);
                doc.Open();
                doc.Add(new Paragraph(Titulo, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14)));
                var chica = FontFactory.GetFont(FontFactory.HELVETICA, 7);
                foreach (ReportParameter p in parametros)
                {
                    doc.Add(new Paragraph(p.Name + ": " + string.Join(", ", p.Values.Cast<string>()), chica));
                }
                foreach (ReportDataSource ds in DataSources)
                {
                    DataTable t = Tabla(ds);
                    doc.Add(new Paragraph(ds.Name, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10)));
                    if (t.Columns.Count == 0)
                    {
                        continue;
                    }
                    var tabla = new PdfPTable(t.Columns.Count) { WidthPercentage = 100, HeaderRows = 1 };
                    foreach (DataColumn c in t.Columns)
                    {
                        tabla.AddCell(new Phrase(c.ColumnName, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 6)));
                    }
                    foreach (DataRow r in t.Rows)
                    {
                        foreach (object v in r.ItemArray)
                        {
                            tabla.AddCell(new Phrase(Texto(v), chica));
                        }
                    }
                    doc.Add(tabla);
                }
                doc.Close();
                return ms.ToArray();
            }
        }

        private byte[] RenderExcel()
        {
            using (var paquete = new ExcelPackage())
            {
                ExcelWorksheet hoja = paquete.Workbook.Worksheets.Add("Reporte");
                hoja.Cells[1, 1].Value = Titulo;
                int fila = 2;
                foreach (ReportParameter p in parametros)
                {
                    hoja.Cells[fila, 1].Value = p.Name;
                    hoja.Cells[fila++, 2].Value = string.Join(", ", p.Values.Cast<string>());
                }
                foreach (ReportDataSource ds in DataSources)
                {
                    DataTable t = Tabla(ds);
                    hoja.Cells[++fila, 1].Value = ds.Name;
                    fila++;
                    for (int c = 0; c < t.Columns.Count; c++)
                    {
                        hoja.Cells[fila, c + 1].Value = t.Columns[c].ColumnName;
                    }
                    foreach (DataRow r in t.Rows)
                    {
                        fila++;
                        for (int c = 0; c < t.Columns.Count; c++)
                        {
                            hoja.Cells[fila, c + 1].Value = Texto(r[c]);
                        }
                    }
                    fila++;
                }
                return paquete.GetAsByteArray();
            }
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class Warning
    {
        public string Code { get; set; }

        public string Message { get; set; }
    }
}
