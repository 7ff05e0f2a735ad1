/*
 * Tests the CSV export. Shown products of a fresh warehouse are written to the file chosen in a
 * pre-answered save dialog, with a header line, values in double quotes and inner quotes doubled.
 * Exporting before Mostrar only warns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TelneVex.Herramientas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Exportación CSV: the products of a warehouse written to a CSV file.
    public class HerramientasTests
    {
        [Fact]
        public void ExportaLosProductosDelAlmacenAUnCsv()
        {
            // Declared outside the using block so the file can be read after the UI is disposed.
            string archivo = Path.Combine(Path.GetTempPath(), "productos" + Unico(6) + ".csv"), producto;
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen();
                // The quotes in the description check CSV escaping; 150 is the sale price exported
                // as PVenta.
                producto = Producto("MONTURA \"CLASICA\"", 40, 150);
                Stock(producto, almacen, 3);
                var form = Boton.Pulsar<FormExportacionCsv>(ui, "bItemExportacionCsv");
                Ui.Control<ComboBox>(form, "cbAlmacen").SelectedValue = almacen;
                Ui.Llamar(form, "btnMostrar_Click", null, EventArgs.Empty);
                // Pre-answers the save dialog with this path.
                ui.AlGuardarComo(archivo);
                Ui.Llamar(form, "btnExportar_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Productos exportados" }, ui.Mensajes);
            }
            string[] lineas = File.ReadAllLines(archivo);
            // The header and the single product of the new warehouse.
            Assert.Equal(2, lineas.Length);
            Assert.StartsWith("\"Codigo\",\"Descripcion\",\"Stock\",\"PVenta\"", lineas[0]);
            // Inner quotes are doubled, and stock and price are written with two decimals.
            Assert.StartsWith($"\"{producto}\",\"MONTURA \"\"CLASICA\"\"\",\"3.00\",\"150.00\"", lineas[1]);
        }

        [Fact]
        public void SinMostrarNoHayNadaQueExportar()
        {
            using (var ui = new Ui())
            {
                var form = Boton.Pulsar<FormExportacionCsv>(ui, "bItemExportacionCsv");
                Ui.Llamar(form, "btnExportar_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "No hay productos que exportar: presione Mostrar" }, ui.Mensajes);
            }
        }
    }
}
