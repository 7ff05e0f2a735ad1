/*
 * Checks searching sales and cancelling one through FormBuscarVentas. xUnit runs the constructor
 * afresh for each test: it creates a product with 10 in stock, opens a cash box and sells 3 units
 * at 40, so each test starts from a 120 sale. The first test cancels within the same box and
 * expects stock and the cash operation reversed. The second opens a newer box first and expects
 * the cancellation refused.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormBuscarVentasTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        /// <summary>
        /// A unique description makes the product lookup in Vender match only this product.
        /// </summary>
        private readonly string descripcion = "LENTE " + Datos.Unico();
        private readonly string codigo;
        private readonly DataRow venta;

        public FormBuscarVentasTests()
        {
            // 10 in stock at 40 each. Selling 3 leaves 7, and cancelling brings it back to 10.
            codigo = Datos.Producto(descripcion, 10, 40);
            Datos.AbrirCaja();
            venta = Datos.Vender(ui, descripcion, 3);
        }

        public void Dispose() => ui.Dispose();

        /// <summary>
        /// Searches by the sale's document number. checkAnuladas decides whether cancelled sales
        /// are listed: the list is empty after cancelling unless it is checked.
        /// </summary>
        private FormBuscarVentas Buscar(bool anuladas = false)
        {
            var form = ui.Abrir(new FormBuscarVentas());
            Ui.Control<TextBoxX>(form, "textDocumento").Text = venta["nrodoc"] + "";
            Ui.Control<CheckBox>(form, "checkAnuladas").Checked = anuladas;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            return form;
        }

        private static DataGridViewRow[] Filas(Form form, string grilla) => Ui.Control<DataGridViewX>(form, grilla).Rows.Cast<DataGridViewRow>().ToArray();

        [Fact]
        public void BuscaLaVentaVeSuDetalleYLaAnulaDevolviendoElStock()
        {
            var form = Buscar();
            var fila = Assert.Single(Filas(form, "dataGrid"));
            // 3 × 40 = 120 total, paid in full by the cash sale.
            Assert.Equal(new object[] { 120m, 120m, "PAGADA" }, new[] { fila.Cells["TOTAL"].Value, fila.Cells["PAGADO"].Value, fila.Cells["ESTADO"].Value });
            Ui.Control<ButtonX>(form, "btnDetalle").PerformClick();
            Assert.Equal(descripcion, Assert.Single(Filas(form, "dataGridDetalle")).Cells["DESCRIPCION"].Value);
            // The sale took stock from 10 down to 7.
            Assert.Equal(7, Datos.Stock(codigo));

            Ui.Control<ButtonX>(form, "btnAnular").PerformClick();

            Assert.Contains("Venta anulada correctamente", ui.Mensajes);
            Assert.Equal(10, Datos.Stock(codigo));
            Assert.Empty(Filas(form, "dataGrid"));
            Assert.Equal("ANULADA", Assert.Single(Filas(Buscar(true), "dataGrid")).Cells["ESTADO"].Value);
            // The cancellation also marks the sale's cash operation as ANULADO.
            Assert.Equal("ANULADO", Sql($"SELECT estado FROM operaciones WHERE codigoventa = '{venta["codigoventa"]}'").Rows[0][0]);
        }

        [Fact]
        public void NoAnulaUnaVentaDeUnaCajaPasada()
        {
            // A second AbrirCaja closes the box the sale was made in and opens a new one, so the
            // sale belongs to a past box.
            Datos.AbrirCaja();
            var form = Buscar();
            Ui.Control<ButtonX>(form, "btnAnular").PerformClick();

            Assert.Equal("No se puede anular una venta de una caja pasada", ui.Mensajes.Last());
            // Estado stays H, so the sale was not cancelled.
            Assert.Equal("H", Sql($"SELECT estado FROM venta WHERE codigoventa = '{venta["codigoventa"]}'").Rows[0][0]);
        }
    }
}
