/*
 * Checks the customer messages screen. Mensajes inserts a customer together with a sale of today
 * that has not been delivered, lists the glasses that are ready, and chooses that sale's row. The
 * WhatsApp tests then send through FormWhatsAppExpress and read the history, while the export test
 * writes the promotions list to Excel and reads it back with EPPlus. Every message shown is
 * collected in ui.Mensajes, and AlAbrir, AlGuardarComo and AlMessageBox answer the dialogs along
 * the way.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using OfficeOpenXml;
using Ralnevex.WhatsApp;
using TelneVex.Gestion;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex
{
    // Messages to customers: the sales whose glasses are ready, a WhatsApp reminder through the gateway stand-in, its history.
    public class FormMensajesTests
    {
        // a customer with a sale of today not delivered yet; the messages screen listing the glasses ready, on that sale
        private static FormMensajes Mensajes(Ui ui, string nombre, string codigo, string telefono)
        {
            // One batch inserts the customer and then the sale. The sale takes its customer id and
            // name from the row just inserted, found by its unique name. Delivery state "01", with
            // a delivery date of today, makes the sale appear among the glasses that are ready.
            Sql("INSERT INTO cliente (nombres, estado, telmovil, codigoalmacen, fecharegistro) VALUES ('" + nombre + "', 'H', '" + telefono + "', '001', now());"
                + "INSERT INTO venta (codigoventa, idcliente, cliente, fechaventa, fechaoperacion, fechaentrega, total, estado, codigoalmacen,"
                + " codestadoentrega, documento, seriedoc, nrodoc) SELECT '" + codigo + "', idcliente, nombres, now(), now(), now(), 300, 'H',"
                + " '001', '01', 'NOTA DE VENTA', 'N001', '" + codigo + "' FROM cliente WHERE nombres = '" + nombre + "'; SELECT 1");
            // The screen lists warehouse "001", which is where both rows were inserted.
            BlConfiguracion.CCodigoAlmacen = "001";
            var form = ui.Abrir(new FormMensajes());
            Ui.Control<TextBox>(form, "txtRegistros").Text = "100";
            Ui.Llamar(form, "btnMostrarMensajes_Click", null, EventArgs.Empty);
            var grid = Ui.Control<DataGridView>(form, "dgvMensajes");
            // Single picks this test's sale by its code, among whatever else is ready today.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CODIGOVENTA"].Value + "" == codigo).Cells["CLIENTE"];
            return form;
        }

        [Fact]
        public void EnviaElAvisoDeLentesListosYLoMuestraEnElHistorial()
        {
            string codigo = "W" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var ui = new Ui())
            {
                // The phone is stored with spaces, and the send is still expected to succeed.
                var form = Mensajes(ui, "CARLA " + codigo, codigo, "987 123 456");
                ui.AlAbrir<FormWhatsAppExpress>(f =>
                {
                    // When the dialog opens from a ready sale, the reminder option is already
                    // checked.
                    Assert.True(f.rbRecordatorioLentes.Checked);
                    Ui.Llamar(f, "btnEnviar_Click", null, EventArgs.Empty);
                });
                Ui.Llamar(form, "toolWhatsApp_Click", null, EventArgs.Empty);
                DataTable historial = null;
                // The history dialog's table is kept, and the dialog is closed so that
                // toolAuditoria_Click returns.
                ui.AlAbrir<FormHistorialWhatsApp>(h => { historial = (DataTable)Ui.Control<DataGridView>(h, "dataGrid").DataSource; h.Close(); });
                Ui.Llamar(form, "toolAuditoria_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Mensaje enviado correctamente." }, ui.Mensajes);
                DataRow envio = historial.Rows.Cast<DataRow>().Single();
                Assert.Equal("ENVIADO", envio["ESTADO"]);
                Assert.Equal(codigo, envio["VENTA"]);
                // The message names the customer and the order as the document followed by series,
                // hyphen and number, which are the values inserted by Mensajes.
                Assert.StartsWith("Estimado(a) CARLA " + codigo + ", sus lentes de la orden NOTA DE VENTA N001-" + codigo, envio["MENSAJE"] + "");
            }
        }

        [Fact]
        public void ExportaLaListaDePromocionesConElClienteEventual()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "mensajes-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var ui = new Ui())
            {
                BlConfiguracion.CCodigoAlmacen = "001";
                var form = ui.Abrir(new FormMensajes());
                // Index 2 lists the promotions, with no filter on any sale.
                Ui.Control<ComboBox>(form, "cboTipoBusqueda").SelectedIndex = 2;
                Ui.Llamar(form, "btnMostrarMensajes_Click", null, EventArgs.Empty);
                // The save dialog receives this path, and the message box shown after the export
                // is answered.
                ui.AlGuardarComo(archivo);
                ui.AlMessageBox();
                Ui.Llamar(form, "btnExcel_Click", null, EventArgs.Empty);
            }

            // The workbook is opened only after the Ui is disposed. Row 1 holds the headers, which
            // are searched for the CLIENTE column, and the data starts on row 2.
            using (var libro = new ExcelPackage(new FileInfo(archivo)))
            {
                var hoja = libro.Workbook.Worksheets[1];
                int cliente = Enumerable.Range(1, hoja.Dimension.Columns).Single(c => hoja.Cells[1, c].Text == "CLIENTE");
                Assert.Contains("CLIENTE EVENTUAL", Enumerable.Range(2, hoja.Dimension.Rows - 1).Select(f => hoja.Cells[f, cliente].Text));
            }
        }

        [Fact]
        public void UnTelefonoFijoNoSeEnvia()
        {
            string codigo = "W" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var ui = new Ui())
            {
                // With a number starting with 0, the send is expected to stop with the
                // not-registered message.
                var form = Mensajes(ui, "JORGE " + codigo, codigo, "014567890");
                Ui.Llamar(form, "toolWhatsApp_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "El número seleccionado no se encuentra registrado en WhatsApp" }, ui.Mensajes);
                // count(*) comes back as a 64-bit integer, so zero is compared as 0L, meaning no
                // send was logged.
                Assert.Equal(0L, Sql("SELECT count(*) FROM auditoriawhatsapp WHERE codigoventa = '" + codigo + "'").Rows[0][0]);
            }
        }
    }
}
