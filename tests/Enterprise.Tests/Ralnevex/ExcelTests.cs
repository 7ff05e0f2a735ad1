/*
 * Checks two export routines of ClaseGenerica by reading back, with EPPlus, the files they write.
 * The same two-row sales table is exported whole by exportToExcelEPPlus. It is also exported
 * through a grid with its date column hidden, by ExportarDataGridViewXExcel. The save dialog is
 * answered with paths inside a new temporary folder. Leer returns the first three rows and columns
 * of the first sheet.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using OfficeOpenXml;
using Ralnevex.ClassLib;
using Xunit;

namespace Enterprise.Tests.Ralnevex
{
    public class ExcelTests
    {
        private static DataTable Ventas()
        {
            var dt = new DataTable();
            dt.Columns.Add("CLIENTE");
            dt.Columns.Add("FECHA");
            dt.Columns.Add("TOTAL");
            dt.Rows.Add("ANA TORRES", "2024-03-05 10:30", "150.5");
            dt.Rows.Add("LUIS PEREZ", "2024-03-06 09:00", "80");
            return dt;
        }

        private static object[][] Leer(string archivo)
        {
            using (var libro = new ExcelPackage(new FileInfo(archivo)))
            {
                var hoja = libro.Workbook.Worksheets[1];
                // EPPlus addresses cells from 1, so this reads the top-left 3 by 3 block; cells
                // that were never written come back null.
                return Enumerable.Range(1, 3).Select(f => Enumerable.Range(1, 3).Select(c => hoja.Cells[f, c].Value).ToArray()).ToArray();
            }
        }

        [Fact]
        public void ExportaUnaTablaYUnaGrillaAExcel()
        {
            // A new folder for each run keeps files from earlier runs from being read back.
            string carpeta = Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            using (var ui = new Ui())
            {
                ui.AlGuardarComo(Path.Combine(carpeta, "ventas.xlsx"));
                ui.AlMessageBox();
                ClaseGenerica.exportToExcelEPPlus(Ventas(), "Marzo");

                var form = ui.Abrir(new System.Windows.Forms.Form());
                var grilla = new DataGridViewX { DataSource = Ventas(), AllowUserToAddRows = false };
                form.Controls.Add(grilla);
                grilla.Columns["FECHA"].Visible = false;
                ui.AlGuardarComo(Path.Combine(carpeta, "grilla.xls"));
                new ClaseGenerica().ExportarDataGridViewXExcel(grilla);
                Assert.Equal(new string[0], ui.Mensajes);
            }

            // The table export writes typed cells. "2024-03-05 10:30" comes back as "05/03/2024",
            // and "150.5" and "80" come back as the doubles 150.5 and 80.0.
            Assert.Equal(new[] {
                new object[] { "CLIENTE", "FECHA", "TOTAL" },
                new object[] { "ANA TORRES", "05/03/2024", 150.5 },
                new object[] { "LUIS PEREZ", "06/03/2024", 80.0 } }, Leer(Path.Combine(carpeta, "ventas.xlsx")));
            // The grid export skips the hidden FECHA column and keeps values as text. TOTAL
            // therefore moves to the second column as "150.5" and "80", and the third column is
            // null.
            Assert.Equal(new[] {
                new object[] { "CLIENTE", "TOTAL", null },
                new object[] { "ANA TORRES", "150.5", null },
                new object[] { "LUIS PEREZ", "80", null } }, Leer(Path.Combine(carpeta, "grilla.xls")));
        }
    }
}
