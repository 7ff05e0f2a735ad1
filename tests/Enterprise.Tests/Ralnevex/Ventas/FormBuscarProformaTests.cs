/*
 * Checks the quote search. Two quotes are saved for customers ANA and JUAN sharing one unique
 * suffix, and searching by JUAN's name finds only his. Opening it in FormProforma lets a line be
 * removed and the lowered total saved. Each customer gets a product named after them, so the
 * product search in FormProformaTests.Agregar matches one product per quote.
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
    public class FormBuscarProformaTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        [Fact]
        public void BuscaLaCotizacionDelClienteYAlAbrirlaSeModifica()
        {
            string unico = Datos.Unico();
            foreach (string cliente in new[] { "ANA " + unico, "JUAN " + unico })
            {
                Datos.Cliente(cliente);
                // Priced at 50 with zero stock.
                Datos.Producto("LUNA " + cliente, 0, 50);
                var nueva = ui.Abrir(new FormProforma());
                ui.AlAbrir<FormBuscarClientes>(f =>
                {
                    Ui.Control<TextBoxX>(f, "textBuscar").Text = cliente;
                    Ui.Control<ButtonX>(f, "buttonBuscar").PerformClick();
                    Ui.Control<ButtonX>(f, "buttonSeleccionar").PerformClick();
                });
                Ui.Control<ButtonX>(nueva, "btnBuscarCliente").PerformClick();
                // Two lines of the same product, with 1 and 2 units: (1 + 2) × 50 = 150, the total
                // the search shows.
                FormProformaTests.Agregar(nueva, "LUNA " + cliente, 1);
                FormProformaTests.Agregar(nueva, "LUNA " + cliente, 2);
                Ui.Control<ButtonX>(nueva, "btnGuardar").PerformClick();
            }
            var form = ui.Abrir(new FormBuscarProforma());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = "JUAN " + unico;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            // Single fails if the search by JUAN's name also matched ANA's quote.
            var fila = Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "JUAN " + unico, 150m }, new[] { fila.Cells["Cliente"].Value, fila.Cells["Total"].Value });

            Ui.Control<ButtonX>(form, "btnAbrir").PerformClick();
            // The last FormProforma in Application.OpenForms is taken as the one btnAbrir opened.
            var abierta = ui.Abrir(Application.OpenForms.OfType<FormProforma>().Last());
            Assert.Equal("150.00", Ui.Control<TextBoxX>(abierta, "textTotal").Text);
            // btnQuitar removes the 1-unit line, leaving 2 × 50 = 100 as the saved total, as the
            // detallecotizacion and cotizacion checks confirm.
            Ui.Control<ButtonX>(abierta, "btnQuitar").PerformClick();
            Ui.Control<ButtonX>(abierta, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "2.00" }, Columna(Sql($"SELECT cantidad FROM detallecotizacion WHERE idcotizacion = {fila.Cells["IdCotizacion"].Value}"), "cantidad"));
            Assert.Equal(100m, Sql($"SELECT total FROM cotizacion WHERE idcotizacion = {fila.Cells["IdCotizacion"].Value}").Rows[0][0]);
        }
    }
}
