/*
 * Runs the Excel import wizard on an in-memory table in place of a sheet, then checks the products
 * it writes, the PROCESADOS.xls it leaves in a temp folder, and the stock it adds to warehouse
 * 001. Cargar builds the ten-column table, binds it to the grid, maps its columns, ticks the
 * subcode option and moves three steps forward. Ejecutar clicks a wizard button and waits for the
 * form's worker thread to end. Every test product has a subcode starting with IMP-, and the
 * constructor deletes those first, so no test sees rows left by an earlier run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using OfficeOpenXml;
using Ralnevex.Herramientas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex
{
    // The import wizard from step 2 on: the rows the sheet would give are put in its grid (Mono has no OleDb to read the sheet).
    public class ImportarExcelTests : IDisposable
    {
        /// <summary>
        /// Disposed in Dispose; it also collects the messages the forms show, which the tests
        /// check.
        /// </summary>
        private readonly Ui ui = new Ui();
        /// <summary>
        /// Each test instance gets its own folder, so the PROCESADOS.xls one test reads cannot come
        /// from another run.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "importar-" + Guid.NewGuid().ToString("N"));

        public ImportarExcelTests()
        {
            Directory.CreateDirectory(carpeta);
            // The import runs as warehouse 001 with ADMIN as the responsible.
            BlConfiguracion.CCodigoAlmacen = "001";
            BlConfiguracion.CResponsable = "ADMIN";
            // The stock rows are deleted first because their subquery finds products through
            // producto; once the products are gone it would match nothing and leave those rows
            // behind.
            Sql("DELETE FROM productoalmacen WHERE codigoproducto IN (SELECT codigoproducto FROM producto WHERE subcodigo LIKE 'IMP-%');" +
                " DELETE FROM producto WHERE subcodigo LIKE 'IMP-%'; SELECT 1");
        }

        public void Dispose() => ui.Dispose();

        /// <summary>
        /// Each row must give the ten values in the order of the columns below. Columns added by
        /// name alone are strings, so prices and stock go in as text such as "3.5".
        /// </summary>
        private FormImportarExcelAuto Cargar(params object[][] filas)
        {
            // The wizard writes PROCESADOS.xls into this folder, and the first test reads it back
            // from there.
            var form = ui.Abrir(new FormImportarExcelAuto { vRutaExcelCarga = carpeta });
            var hoja = new DataTable();
            foreach (string c in new[] { "DESCRIPCION", "MARCA", "MODELO", "FAMILIA", "LINEA", "CATEGORIA", "SUBCODIGO", "COMPRA", "VENTA", "STOCK" })
                hoja.Columns.Add(c);
            foreach (object[] f in filas) hoja.Rows.Add(f);
            // Fills the grid directly, as if the sheet had already been read.
            Ui.Control<DataGridViewX>(form, "dataGrid").DataSource = hoja;
            // Called after binding, so the column combos are loaded while the grid already holds
            // the ten columns.
            Ui.Llamar(form, "LoadSetColumnasCombo");
            // With the subcode option on, a row whose subcode already exists is matched to that
            // product; the second test relies on this.
            Ui.Control<CheckBox>(form, "checkSubCodigo").Checked = true;
            // Three forward steps lead from the loaded grid to the step with buttonProcesar.
            Avanzar(form, 3);
            return form;
        }

        // The wizard's forward arrow, as many steps as asked.
        private static void Avanzar(Form form, int pasos)
        {
            // Calls the handler directly with a null sender, as a click on the arrow would.
            for (int i = 0; i < pasos; i++) Ui.Llamar(form, "pbAdelante_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// The button starts work on the thread the form keeps in its hilo field. Messages are
        /// pumped while waiting, so updates the thread sends to the form keep running. The final
        /// DoEvents handles any that arrived just before the thread ended.
        /// </summary>
        private static void Ejecutar(Form form, string boton)
        {
            Ui.Control<ButtonX>(form, boton).PerformClick();
            var hilo = Ui.Control<Thread>(form, "hilo");
            while (hilo.IsAlive) { Application.DoEvents(); Thread.Sleep(10); }
            Application.DoEvents();
        }

        /// <summary>
        /// One entry per processed row, in grid order: Id is the product code and Valor is NUEVO or
        /// EXISTE.
        /// </summary>
        private static List<BlItem> Codigos(Form form) => Ui.Control<List<BlItem>>(form, "listaCode");

        [Fact]
        public void ImportaDosProductosConSuStockAlAlmacen()
        {
            var form = Cargar(new object[] { "MONTURA ACETATO NEGRA", "RAY-BAN", "RB5154", "MONTURAS", "ACETATO", "CLASICAS", "IMP-001", "80", "150", "4" },
                              new object[] { "ESTUCHE RIGIDO", "GENERICO", "EST-01", "ACCESORIOS", "ESTUCHES", "RIGIDOS", "IMP-002", "3.5", "10", "25" });

            Ejecutar(form, "buttonProcesar");
            // If the count is wrong, the failure shows the progress list, which explains why rows
            // were skipped.
            Assert.True(Codigos(form).Count == 2, string.Join("\n", Ui.Control<ListBox>(form, "listProgreso").Items.Cast<object>()));
            Assert.Equal(new[] { "NUEVO", "NUEVO" }, Codigos(form).Select(c => c.Valor));
            DataTable productos = Sql("SELECT codigoproducto, descripcion, marca, modelo, pventa, ultimopcompra FROM producto WHERE subcodigo LIKE 'IMP-%' ORDER BY subcodigo");
            Assert.Equal(Codigos(form).Select(c => c.Id), Columna(productos, "codigoproducto"));
            // Skip(1) drops codigoproducto. Prices come back with two decimals, so "3.5" from the
            // sheet reads as 3.50.
            Assert.Equal(new[] { "MONTURA ACETATO NEGRA|RAY-BAN|RB5154|150.00|80.00", "ESTUCHE RIGIDO|GENERICO|EST-01|10.00|3.50" },
                productos.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Skip(1))));
            // The processed sheet is opened with EPPlus. Column 11, after the ten data columns,
            // holds the CODIGOINT header and then each row's product code.
            using (var procesados = new ExcelPackage(new FileInfo(Path.Combine(carpeta, "PROCESADOS.xls"))))
            {
                var hoja = procesados.Workbook.Worksheets[1];
                Assert.Equal(new object[] { "CODIGOINT", Codigos(form)[0].Id, Codigos(form)[1].Id }, new[] { hoja.Cells[1, 11].Value, hoja.Cells[2, 11].Value, hoja.Cells[3, 11].Value });
            }

            var almacenes = Ui.Control<ComboBoxEx>(form, "cbAlmacenes");
            // The stock is loaded into warehouse 001, the session warehouse set in the
            // constructor.
            almacenes.SelectedItem = almacenes.Items.Cast<BlItem>().Single(a => a.Id == "001");
            // One more step moves the wizard on to the stock step, where buttonAgregarStock is.
            Avanzar(form, 1);
            Ejecutar(form, "buttonAgregarStock");
            DataTable stock = Sql("SELECT a.codigoalmacen, a.stock FROM productoalmacen a JOIN producto p ON p.codigoproducto = a.codigoproducto" +
                " WHERE p.subcodigo LIKE 'IMP-%' ORDER BY p.subcodigo");
            // Each product gets the STOCK value of its own row: 4 and 25.
            Assert.Equal(new[] { "001|4.00", "001|25.00" }, stock.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
            // The whole import and stock load ran without showing any message.
            Assert.Empty(ui.Mensajes);
        }

        [Fact]
        public void UnSubCodigoQueYaExisteNoCreaOtroProducto()
        {
            // The first run creates the IMP-010 product, which the second load then finds by its
            // subcode.
            Ejecutar(Cargar(new object[] { "LUNA ORGANICA", "ESSILOR", "ORMA", "LUNAS", "ORGANICAS", "MONOFOCAL", "IMP-010", "20", "60", "10" }), "buttonProcesar");
            string existente = Sql("SELECT codigoproducto FROM producto WHERE subcodigo = 'IMP-010'").Rows[0][0] + "";

            var form = Cargar(new object[] { "LUNA ORGANICA", "ESSILOR", "ORMA", "LUNAS", "ORGANICAS", "MONOFOCAL", "IMP-010", "20", "60", "10" },
                              new object[] { "LUNA POLICARBONATO", "ESSILOR", "AIRWEAR", "LUNAS", "POLICARBONATO", "MONOFOCAL", "IMP-011", "30", "90", "5" });
            Ejecutar(form, "buttonProcesar");

            // The existing row keeps the product code from the first run and is marked EXISTE,
            // while IMP-011 is still created as NUEVO.
            Assert.Equal(new[] { existente + "|EXISTE" }, Codigos(form).Take(1).Select(c => c.Id + "|" + c.Valor));
            Assert.Equal("NUEVO", Codigos(form)[1].Valor);
            // Rows matched to an existing product are painted khaki in the grid.
            Assert.Equal(Color.Khaki, Ui.Control<DataGridViewX>(form, "dataGrid").Rows[0].DefaultCellStyle.BackColor);
            // Only one product still has subcode IMP-010.
            Assert.Equal(1, Sql("SELECT * FROM producto WHERE subcodigo = 'IMP-010'").Rows.Count);
        }
    }
}
