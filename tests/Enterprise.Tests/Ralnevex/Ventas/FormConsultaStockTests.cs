/*
 * Tests the stock query form and holds two helpers reused elsewhere. Buscar opens a form, fills
 * the search box and stock checkbox, and clicks search. Filas reads one grid column joined with
 * its Stock cell. The test compares the results with and without the in-stock filter and checks
 * the per-store grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormConsultaStockTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        /// <summary>
        /// Each row becomes "&lt;column value&gt; &lt;Stock&gt;", for example "PRINCIPAL 7.00".
        /// </summary>
        public static string[] Filas(Form form, string grilla, string columna) =>
            Ui.Control<DataGridViewX>(form, grilla).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[columna].Value + " " + r.Cells["Stock"].Value).ToArray();

        /// <summary>
        /// Generic, so it returns the concrete form type to the caller.
        /// </summary>
        public static T Buscar<T>(Ui ui, T form, string texto, bool conStock) where T : Form
        {
            ui.Abrir(form);
            Ui.Control<TextBoxX>(form, "textBuscar").Text = texto;
            Ui.Control<CheckBox>(form, "checkConStock").Checked = conStock;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            return form;
        }

        [Fact]
        public void MuestraElStockDelAlmacenYDelProductoEnCadaAlmacen()
        {
            string unico = Datos.Unico();
            string codigo = Datos.Producto("GOTAS " + unico, 7, 15);
            Datos.Producto("GOTAS " + unico + " AGOTADAS", 0, 15);
            // Adds a row for a second store with 3 units, so the product is in two stores: 7 from
            // its setup and 3 from this row.
            Sql($"INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES ('{codigo}', '002', 3) RETURNING 1");

            Assert.Equal(new[] { $"GOTAS {unico} 7.00", $"GOTAS {unico} AGOTADAS 0.00" }, Filas(Buscar(ui, new FormConsultaStock(), unico, false), "dataGrid", "Descripcion"));
            // With the in-stock filter on, the 0-stock product drops out of the results.
            var form = Buscar(ui, new FormConsultaStock(), unico, true);

            Assert.Equal(new[] { $"GOTAS {unico} 7.00" }, Filas(form, "dataGrid", "Descripcion"));
            Assert.Equal(new[] { "PRINCIPAL 7.00", "SUCURSAL AREQUIPA 3.00" }, Filas(form, "dataGridAlmacenes", "Almacen"));
        }
    }
}
