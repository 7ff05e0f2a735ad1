/*
 * Tests issuing a credit note against an invoice. The constructor sells 2 units at 70 to a new
 * client, invoices that sale and opens the note form. It then searches for the invoice and sets
 * series FC01 and a fresh number, so each test starts with a ready note form. One test picks the
 * reason and issues the note; the other issues it with no reason and checks that nothing is
 * stored.
 */
using System;
using System.Collections.Generic;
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
    public class FormOpeNotaCreditoTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string unico = Datos.Unico();
        private readonly FormOpeNotaCredito form;

        public FormOpeNotaCreditoTests()
        {
            Datos.AbrirCaja();
            int cliente = Datos.Cliente("TALLER " + unico);
            Datos.Producto("LUNA " + unico, 5, 70);
            string venta = Datos.Vender(ui, "LUNA " + unico, 2, "12", "TALLER " + unico)["codigoventa"] + "";
            Abrir(() => FormFactVentIndividual.Facturar(new List<string> { venta }, "01", "F001", Datos.Numero(), cliente, "TALLER " + unico));
            form = ui.Abrir(new FormOpeNotaCredito());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = unico;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            Ui.Control<ComboBoxEx>(form, "cbDocumento").SelectedValue = "FC01";
            Ui.Control<TextBoxX>(form, "textNro").Text = Datos.Numero();
        }

        public void Dispose() => ui.Dispose();

        [Fact]
        public void EmiteLaNotaDeCreditoDeLaFacturaYLaEnvia()
        {
            string nro = Ui.Control<TextBoxX>(form, "textNro").Text;
            // The amount comes from the invoice: 2 × 70 = 140.
            Assert.Equal(140m, Ui.Control<NumericUpDown>(form, "numMonto").Value);
            Ui.Control<ComboBoxEx>(form, "cbTipoNota").Text = "06 DEVOLUCION TOTAL";
            Ui.Control<TextBoxX>(form, "textGlosa").Text = "DEVOLUCION DEL PRODUCTO";

            Ui.Control<ButtonX>(form, "btnEmitir").PerformClick();

            Assert.Equal("FC01-" + nro + " : Registrado", ui.Mensajes.Last());
            DataRow nota = Sql($"SELECT n.*, f.notacreditodebito FROM notacredito n JOIN facturaventa f ON f.idfactura = n.idfactura WHERE n.seriedoc = 'FC01' AND n.nrodoc = '{nro}'").Rows[0];
            // Reason 06 is stored as idtiponotacredito 6, and the invoice is flagged S in
            // notacreditodebito.
            Assert.Equal(new object[] { 140m, 6, "ENVIADA", "S" }, new[] { nota["monto"], nota["idtiponotacredito"], nota["estadonota"], nota["notacreditodebito"] });
            Assert.NotEqual(DBNull.Value, nota["external_id"]);
        }

        [Fact]
        public void SinMotivoNoEmiteLaNota()
        {
            object antes = Sql("SELECT count(*) FROM notacredito").Rows[0][0];
            Ui.Control<ButtonX>(form, "btnEmitir").PerformClick();

            // Last is used because the setup runs other actions before this click; the note count
            // must stay the same.
            Assert.Equal("Ingrese el motivo de la nota", ui.Mensajes.Last());
            Assert.Equal(antes, Sql("SELECT count(*) FROM notacredito").Rows[0][0]);
        }
    }
}
