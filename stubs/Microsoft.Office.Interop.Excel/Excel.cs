// Stand-in for Microsoft.Office.Interop.Excel: the few types the programs use to export a grid,
// writing a real workbook (Office Open XML) through EPPlus instead of automating Excel.
using System;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template = null)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly ExcelPackage package = new ExcelPackage();

        public Workbook()
        {
            package.Workbook.Worksheets.Add("Hoja1");
            Worksheets = new Sheets(package);
        }

        public Sheets Worksheets { get; }

        /// <summary>
        /// Only Filename is used. The workbook is always written as Office Open XML, even for
        /// xlWorkbookNormal, whereas Excel saves in the format asked for.
        /// </summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            package.SaveAs(new FileInfo(Convert.ToString(Filename)));
        }

        /// <summary>
        /// SaveChanges is ignored and nothing is saved on close, whereas Excel saves first when
        /// SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            package.Dispose();
        }
    }

    public class Sheets
    {
        private readonly ExcelPackage package;

        internal Sheets(ExcelPackage package)
        {
            this.package = package;
        }

        public dynamic this[object Index]
        {
            get { return new Worksheet(package.Workbook.Worksheets[Convert.ToInt32(Index)]); }
        }
    }

    public class Worksheet
    {
        internal Worksheet(ExcelWorksheet sheet)
        {
            Cells = new Range(sheet.Cells);
        }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly ExcelRange cells;

        internal Range(ExcelRange cells)
        {
            this.cells = cells;
        }

        public object NumberFormat
        {
            get { return cells.Style.Numberformat.Format; }
            set { cells.Style.Numberformat.Format = Convert.ToString(value); }
        }

        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (RowIndex is string desde)
                    return new Range(cells[desde + ":" + ColumnIndex]);
                return new Range(cells[Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)]);
            }
            set { cells[Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)].Value = value; }
        }
    }
}
