/*
 * Tests the invoice list; Buscar searches by this instance's unique text and returns the grid
 * rows. One test invoices a real sale through the static FormFactVentIndividual.Facturar and
 * checks its row, state and PDF link. The other test inserts an invoice row directly, one that was
 * never sent, and checks that the PDF button refuses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormOpeFacturaVentaTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string unico = Datos.Unico();

        public void Dispose() => ui.Dispose();

        private DataGridViewRow[] Buscar(FormOpeFacturaVenta form)
        {
            Ui.Control<TextBoxX>(form, "textBuscar").Text = unico;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            return Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Cast<DataGridViewRow>().ToArray();
        }

        [Fact]
        public void BuscaLasFacturasDelClienteConSuEstadoYSuPdf()
        {
            Datos.AbrirCaja();
            int cliente = Datos.Cliente("CLINICA " + unico);
            Datos.Producto("LUNA " + unico, 5, 100);
            string venta = Datos.Vender(ui, "LUNA " + unico, 1, "12", "CLINICA " + unico)["codigoventa"] + "";
            string nro = Datos.Numero();
            // Facturar runs inside Abrir because it prints; the views it returns are not checked
            // here.
            Abrir(() => FormFactVentIndividual.Facturar(new List<string> { venta }, "01", "F001", nro, cliente, "CLINICA " + unico));

            var fila = Assert.Single(Buscar(ui.Abrir(new FormOpeFacturaVenta())));

            // The total of 100 is the one unit sold at 100.
            Assert.Equal(new object[] { "F001", nro, "Registrado", 100m }, new[] { fila.Cells["Serie"].Value, fila.Cells["Nro"].Value, fila.Cells["EstadoSunat"].Value, fila.Cells["Total"].Value });
            Assert.StartsWith("http://127.0.0.1:8081/downloads/document/pdf/", fila.Cells["LinkPdf"].Value + "");
        }

        [Fact]
        public void NoAbreElPdfDeUnComprobanteNoEnviado()
        {
            int cliente = Datos.Cliente("CLINICA " + unico);
            // The row is inserted without an upload state or URL, so the list shows it as
            // PENDIENTE.
            Sql($"INSERT INTO facturaventa (codventa, coddocumento, serie, nro, codestablecimiento, idclientefacturado, total, fechaemision) " +
                $"VALUES ('V0', '01', 'F001', '{Datos.Numero()}', '001', {cliente}, 50, now()) RETURNING 1");
            var form = ui.Abrir(new FormOpeFacturaVenta());
            Assert.Equal("PENDIENTE", Assert.Single(Buscar(form)).Cells["EstadoSunat"].Value);

            Ui.Control<ButtonX>(form, "btnVerPdf").PerformClick();

            // The PDF button only reports this message for an invoice that was not sent.
            Assert.Equal("El comprobante aún no fue enviado a SUNAT", ui.Mensajes.Single());
        }
    }
}
