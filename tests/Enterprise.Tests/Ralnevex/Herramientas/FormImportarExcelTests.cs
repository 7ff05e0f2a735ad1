/*
 * Holds the workbook helpers shared with the customer import tests and tests the price import
 * form. Libro writes rows to a fresh .xlsx file in the temp folder and returns its path, which
 * CargarExcel loads. After btnImportar is clicked, Resultados reads each row's result from the
 * grid. One test updates a product it inserts and removes it in finally. The other checks that a
 * workbook missing a required column is rejected and leaves nothing to import.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using OfficeOpenXml;
using Ralnevex.Herramientas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Herramientas
{
    public class FormImportarExcelTests
    {
        // Writes a workbook whose first sheet holds the rows given (the first one being the headers).
        internal static string Libro(params object[][] filas)
        {
            // Unico keeps each workbook's file name apart from the others in the temp folder.
            string ruta = Path.Combine(Path.GetTempPath(), Unico("libro") + ".xlsx");
            using (var libro = new ExcelPackage(new FileInfo(ruta)))
            {
                var hoja = libro.Workbook.Worksheets.Add("Hoja1");
                // EPPlus cells are 1-based, so row f and column c of the array go to cell (f + 1,
                // c + 1).
                for (int f = 0; f < filas.Length; f++)
                    for (int c = 0; c < filas[f].Length; c++)
                        hoja.Cells[f + 1, c + 1].Value = filas[f][c];
                // Writes the package to the path it was created with.
                libro.Save();
            }
            return ruta;
        }

        internal static string[] Resultados(Form form) =>
            Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RESULTADO"].Value + "").ToArray();

        [Fact]
        public void ImportaLosPreciosDeLosProductosQueExisten()
        {
            using (var ui = new Ui())
            {
                // a numeric code, like those the system generates, removed at the end (the generator takes the greatest)
                string codigo = new System.Random().Next(10000000, 99999999).ToString();
                Sql($"INSERT INTO producto (codigoproducto, descripcion, pventa, ultimopcompra) VALUES ('{codigo}', 'PRODUCTO DE PRUEBA', 1, 1); SELECT 1");
                try
                {
                    var form = ui.Abrir(new FormImportarExcel());
                    // The headers differ from one another in case, and the import is expected to
                    // match them anyway.
                    form.CargarExcel(Libro(new object[] { "codigo", "PrecioVenta", "PRECIOCOMPRA" },
                        new object[] { codigo, 25.5, 18 }, new object[] { "NO" + codigo, 3, 2 }, new object[] { codigo, "caro", 1 }));
                    Ui.Control<ButtonX>(form, "btnImportar").PerformClick();

                    Assert.Equal(new[] { "Precios actualizados: 1 de 3" }, ui.Mensajes);
                    Assert.Equal(new[] { "ACTUALIZADO", "NO EXISTE", "PRECIO NO VALIDO" }, Resultados(form));
                    var producto = Sql($"SELECT pventa, ultimopcompra FROM producto WHERE codigoproducto = '{codigo}'").Rows[0];
                    // The stored prices are those of row 1, so the invalid row 3 changed nothing.
                    Assert.Equal(new[] { 25.5m, 18m }, new[] { (decimal)producto[0], (decimal)producto[1] });
                }
                finally { Sql($"DELETE FROM producto WHERE codigoproducto = '{codigo}'; SELECT 1"); }
            }
        }

        [Fact]
        public void UnLibroSinLasColumnasNoSeCarga()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormImportarExcel());
                // PRECIOCOMPRA is left out, so loading fails and names the missing column.
                form.CargarExcel(Libro(new object[] { "CODIGO", "PRECIOVENTA" }, new object[] { "A1", 2 }));
                Ui.Control<ButtonX>(form, "btnImportar").PerformClick();
                // The failed load leaves nothing loaded, so the import click only asks for a file.
                Assert.Equal(new[] { "Al libro le faltan las columnas: PRECIOCOMPRA", "Cargue primero el archivo Excel con los precios" }, ui.Mensajes);
            }
        }
    }
}
