/*
 * Exercises invoicing several of a client's sales into one invoice. xUnit builds a new instance
 * for each test, so the constructor gives each test its own client and an open caja.
 * AbrirConCliente picks that client through the client search dialog. The main test sells two
 * products, invoices both and checks the printed view, the stored invoice and the PDF fetched from
 * its URL. The other test checks that nothing is invoiced when no sale is chosen.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Enterprise.Tests.ReportsLayer;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormFactVentIndividualTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string unico = Datos.Unico();
        private readonly string cliente;

        public FormFactVentIndividualTests()
        {
            cliente = "OPTICA " + unico;
            Datos.Cliente(cliente);
            Datos.AbrirCaja();
        }

        public void Dispose() => ui.Dispose();

        private FormFactVentIndividual AbrirConCliente()
        {
            var form = ui.Abrir(new FormFactVentIndividual());
            // The handler is set before the click that opens the search dialog; it searches, then
            // selects the client.
            ui.AlAbrir<FormBuscarClientes>(f =>
            {
                Ui.Control<TextBoxX>(f, "textBuscar").Text = cliente;
                Ui.Control<ButtonX>(f, "buttonBuscar").PerformClick();
                Ui.Control<ButtonX>(f, "buttonSeleccionar").PerformClick();
            });
            Ui.Control<ButtonX>(form, "btnBuscarCliente").PerformClick();
            return form;
        }

        [Theory]
        [InlineData(0.18, "IGV: 20.59")]
        [InlineData(0, "IGV: 0.00")]
        public void FacturaDosVentasDelClienteYEnviaLaFactura(double igv, string igvEnviado)
        {
            Datos.Producto("LUNA " + unico, 9, 60);
            Datos.Producto("ESTUCHE " + unico, 9, 15);
            string[] ventas = { Datos.Vender(ui, "LUNA " + unico, 2, "12", cliente)["codigoventa"] + "", Datos.Vender(ui, "ESTUCHE " + unico, 1, "12", cliente)["codigoventa"] + "" };
            var form = AbrirConCliente();
            var filas = Ui.Control<DataGridViewX>(form, "dataGridVentas").Rows.Cast<DataGridViewRow>().ToList();
            Assert.Equal(ventas, filas.Select(r => r.Cells["CodigoVenta"].Value + "").ToArray());
            filas.ForEach(r => r.Cells["SEL"].Value = true);
            Ui.Control<ComboBoxEx>(form, "cbDocumento").SelectedValue = "01";
            string nro = Datos.Numero();
            Ui.Control<TextBoxX>(form, "textNro").Text = nro;

            double igvEmpresa = BlConfiguracion.GIgv;
            // GIgv is static, so the company value is saved here and restored in finally whatever
            // the click does.
            BlConfiguracion.GIgv = igv;
            Vista impreso;
            try { impreso = Assert.Single(Abrir(() => Ui.Control<ButtonX>(form, "btnFacturar").PerformClick())); }
            finally { BlConfiguracion.GIgv = igvEmpresa; }

            Assert.Equal("F001-" + nro + " : Registrado", ui.Mensajes.Last());
            Assert.Equal(new[] { "LUNA " + unico, "ESTUCHE " + unico }, Columna(impreso.Datos.Values.Single(), "Descripcion"));
            DataRow f = Sql($"SELECT * FROM facturaventa WHERE serie = 'F001' AND nro = '{nro}'").Rows[0];
            Assert.Equal(new object[] { 135m, "Registrado" }, new[] { f["total"], f["estadoweb"] });
            using (var http = new HttpClient())
            {
                string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(http.GetByteArrayAsync(f["url"] + "").Result);
                // The PDF is read as raw text, so the IGV line must be followed directly by the
                // Total line in the content stream.
                Assert.Contains(igvEnviado + ") Tj T*\n(Total: 135.00", pdf);
            }
            // Both invoiced sales must now be marked S.
            Assert.Equal(new[] { "S", "S" }, ventas.Select(v => Sql($"SELECT facturacion FROM venta WHERE codigoventa = '{v}'").Rows[0][0] + "").ToArray());
        }

        [Fact]
        public void SinVentasElegidasNoFactura()
        {
            object antes = Sql("SELECT count(*) FROM facturaventa").Rows[0][0];
            Ui.Control<ButtonX>(AbrirConCliente(), "btnFacturar").PerformClick();

            Assert.Equal("Seleccione las ventas a facturar", ui.Mensajes.Single());
            // The invoice count must not change.
            Assert.Equal(antes, Sql("SELECT count(*) FROM facturaventa").Rows[0][0]);
        }
    }
}
