/*
 * Loads the products of the chosen warehouse, with stock and prices, into a grid and writes that
 * same bound table to a CSV file the user picks. Mostrar must run first, because Exportar reads
 * only the table already bound to the grid. Every header and value passes through Campo, so every
 * field ends up quoted.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Herramientas
{
    /* Exportación CSV de los productos de un almacén con su stock y precios */
    public partial class FormExportacionCsv : FormMasterForm
    {
        public FormExportacionCsv()
        {
            InitializeComponent();
            Combos.Almacenes(cbAlmacen);
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            // Appending "" turns a null SelectedValue into an empty string instead of throwing.
            DataTable dt = new BlProducto().FillProductoCSV(cbAlmacen.SelectedValue + "", 0, 0);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral))
                dataGrid.DataSource = dt;
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // The as cast yields null when nothing has been loaded yet, and the next check rejects
            // that case.
            DataTable dt = dataGrid.DataSource as DataTable;
            if (MensajesBox.MensajeValidacion(dt == null || dt.Rows.Count == 0, "No hay productos que exportar: presione Mostrar"))
                return;
            using (var dialogo = new SaveFileDialog { Filter = "Archivos CSV (*.csv)|*.csv", FileName = "productos.csv" })
            {
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;
                var csv = new StringBuilder();
                // The first line holds the column names, quoted like the data.
                csv.AppendLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => Campo(c.ColumnName))));
                foreach (DataRow fila in dt.Rows)
                    csv.AppendLine(string.Join(",", fila.ItemArray.Select(v => Campo(Convert.ToString(v, CultureInfo.InvariantCulture)))));
                // The whole file is built in memory first and written in one call, replacing any
                // existing file of that name.
                File.WriteAllText(dialogo.FileName, csv.ToString(), Encoding.UTF8);
            }
            MensajesBox.MensajeInformation("Productos exportados");
        }

        private static string Campo(string valor)
        {
            // Wraps the value in quotes and doubles inner quotes, so a"b becomes "a""b". Commas
            // inside a value therefore do not split the field.
            return "\"" + valor.Replace("\"", "\"\"") + "\"";
        }
    }
}
