/*
 * Tests sending pending sales documents found by client name. The constructor opens a caja for
 * each test instance, and Pendientes opens the form and runs the search. One test sends a pending
 * boleta and checks the label, the printed view, the emptied grid and the stored state. The other
 * checks that a client without a document number gets the service's rejection and no external id.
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
    public class FormOpeFacturacionTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string unico = Datos.Unico();

        public FormOpeFacturacionTests() => Datos.AbrirCaja();

        public void Dispose() => ui.Dispose();

        private FormOpeFacturacion Pendientes(string cliente)
        {
            var form = ui.Abrir(new FormOpeFacturacion());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = cliente;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            return form;
        }

        [Fact]
        public void EnviaLaBoletaPendienteYMuestraSuEstado()
        {
            Datos.Cliente("MARIA " + unico);
            Datos.Producto("LUNA " + unico, 5, 80);
            string nro = Datos.Vender(ui, "LUNA " + unico, 1, "03", "MARIA " + unico)["nrodoc"] + "";
            var form = Pendientes("MARIA " + unico);
            // Before sending, this client's single sale is listed as PENDIENTE.
            Assert.Equal("PENDIENTE", Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Cast<DataGridViewRow>().Single().Cells["Estado"].Value);

            var impreso = Assert.Single(Abrir(() => Ui.Control<ButtonX>(form, "btnEnviar").PerformClick()));

            Assert.Equal("B001-" + nro + " : Registrado", Ui.Control<Label>(form, "labelEstado").Text);
            Assert.Equal(new[] { "LUNA " + unico }, Columna(impreso.Datos.Values.Single(), "Descripcion"));
            // Once sent, the sale is no longer pending, so the grid is empty.
            Assert.Empty(Ui.Control<DataGridViewX>(form, "dataGrid").Rows);
            Assert.Equal("Registrado", Sql($"SELECT estadoweb FROM facturaventa WHERE serie = 'B001' AND nro = '{nro}'").Rows[0][0]);
        }

        [Fact]
        public void MuestraElRechazoDelServicioCuandoElClienteNoTieneDocumento()
        {
            // The client is inserted by SQL with an empty dni. The sale still goes through, but
            // the sending service rejects it.
            Sql($"INSERT INTO cliente (nombres, dni, tipo, estado, direccion, fecharegistro) VALUES ('PEDRO {unico}', '', '0', 'H', '-', now()) RETURNING 1");
            Datos.Producto("LUNA " + unico, 5, 80);
            string nro = Datos.Vender(ui, "LUNA " + unico, 1, "03", "PEDRO " + unico)["nrodoc"] + "";
            var form = Pendientes("PEDRO " + unico);

            Ui.Control<ButtonX>(form, "btnEnviar").PerformClick();

            Assert.Contains("numero_documento es obligatorio", ui.Mensajes.Last());
            // external_id stays null because the document was not accepted.
            Assert.Equal(DBNull.Value, Sql($"SELECT external_id FROM facturaventa WHERE serie = 'B001' AND nro = '{nro}'").Rows[0][0]);
        }
    }
}
