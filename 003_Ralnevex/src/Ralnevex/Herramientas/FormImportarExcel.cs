/*
 * Reads the first worksheet of an .xlsx book with EPPlus into a DataTable and binds it only when
 * the required headings exist. The static helpers are shared with the client import. This form's
 * own import parses PRECIOVENTA and PRECIOCOMPRA on each row and calls AsignarPrecios for CODIGO.
 * It writes the outcome into RESULTADO and ends with a count of updated products.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using OfficeOpenXml;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Herramientas
{
    /* Importa desde un libro de Excel (.xlsx) los precios de venta y compra de los productos */
    public partial class FormImportarExcel : FormMasterForm
    {
        public FormImportarExcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lee la primera hoja del libro: la primera fila da los nombres de las columnas (en mayúsculas)
        /// </summary>
        internal static DataTable LeerHojaExcel(string ruta)
        {
            DataTable dt = new DataTable("Excel");
            using (ExcelPackage libro = new ExcelPackage(new FileInfo(ruta)))
            {
                ExcelWorksheet hoja = libro.Workbook.Worksheets.First();
                // An empty sheet has no Dimension and returns a table with no columns, so
                // CargarLibro then reports every required column as missing.
                if (hoja.Dimension == null)
                    return dt;
                for (int c = 1; c <= hoja.Dimension.End.Column; c++)
                    dt.Columns.Add(hoja.Cells[1, c].Text.Trim() == "" ? "COLUMNA" + c : hoja.Cells[1, c].Text.Trim().ToUpper());
                // Row 1 holds the headings and data starts at row 2. Rows whose cells are all
                // blank are still added.
                for (int f = 2; f <= hoja.Dimension.End.Row; f++)
                {
                    DataRow fila = dt.NewRow();
                    for (int c = 1; c <= dt.Columns.Count; c++)
                        fila[c - 1] = Convert.ToString(hoja.Cells[f, c].Value, CultureInfo.InvariantCulture).Trim();
                    dt.Rows.Add(fila);
                }
            }
            return dt;
        }

        /// <summary>
        /// Carga el libro en la lista si tiene las columnas que pide la importación
        /// </summary>
        internal static bool CargarLibro(string ruta, DataGridView grid, params string[] columnas)
        {
            DataTable dt;
            try
            {
                // Any exception while opening or reading the book is shown, and the load returns
                // false.
                dt = LeerHojaExcel(ruta);
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("No se pudo leer el archivo Excel : " + ex.Message);
                return false;
            }
            // This lists the required names the sheet lacks, for example "RUC, EMAIL"; it is empty
            // when all are present.
            string faltan = string.Join(", ", columnas.Where(c => !dt.Columns.Contains(c)));
            if (MensajesBox.MensajeValidacion(faltan != "", "Al libro le faltan las columnas: " + faltan))
                return false;
            // RESULTADO is added only after the check passes, so the imports have a column to
            // write each row's outcome.
            dt.Columns.Add("RESULTADO");
            grid.DataSource = dt;
            return true;
        }

        internal static string ElegirLibro()
        {
            using (OpenFileDialog dialogo = new OpenFileDialog { Filter = "Libro de Excel (*.xlsx)|*.xlsx" })
                return dialogo.ShowDialog() == DialogResult.OK ? dialogo.FileName : null;
        }

        public void CargarExcel(string ruta)
        {
            if (CargarLibro(ruta, dataGrid, "CODIGO", "PRECIOVENTA", "PRECIOCOMPRA"))
                lbArchivo.Text = ruta;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            string ruta = ElegirLibro();
            if (ruta != null)
                CargarExcel(ruta);
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            DataTable dt = dataGrid.DataSource as DataTable;
            if (MensajesBox.MensajeValidacion(dt == null || dt.Rows.Count == 0, "Cargue primero el archivo Excel con los precios"))
                return;
            BlImportar importar = new BlImportar();
            int actualizados = 0;
            WaitFormRalnevex.Wait("Importando precios");
            foreach (DataRow fila in dt.Rows)
            {
                double venta, compra;
                // Both prices must parse with the invariant culture, or the row is marked and
                // AsignarPrecios is not called.
                if (!double.TryParse(fila["PRECIOVENTA"] + "", NumberStyles.Any, CultureInfo.InvariantCulture, out venta)
                    || !double.TryParse(fila["PRECIOCOMPRA"] + "", NumberStyles.Any, CultureInfo.InvariantCulture, out compra))
                    fila["RESULTADO"] = "PRECIO NO VALIDO";
                else if (importar.AsignarPrecios(fila["CODIGO"] + "", venta, compra) > 0)
                {
                    fila["RESULTADO"] = "ACTUALIZADO";
                    actualizados++;
                }
                else
                    fila["RESULTADO"] = "NO EXISTE";
            }
            WaitFormRalnevex.ClearWait();
            // The summary total includes rows that were rejected or not found.
            MensajesBox.MensajeInformation("Precios actualizados: " + actualizados + " de " + dt.Rows.Count);
        }
    }
}
