/*
 * Checks three menu items of the main window. The attachments item first asks for a customer
 * through the search dialog, and a handler registered with ui.AlAbrir answers that dialog before
 * the button is pressed. The licence item must only report the demo state. The notices item opens
 * the agenda and shows today's notes in a message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.Herramientas;
using TelneVex.Adjuntar;
using TelneVex.Dialogos;
using TelneVex.Ventas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Menu items: attach files to a chosen customer, the licence state, the day's notices.
    public class MenuTests
    {
        [Fact]
        public void AdjuntarGraduacionAbreLosArchivosDelClienteElegido()
        {
            using (var ui = new Ui())
            {
                string nombre = "EVA " + Unico(8);
                // The customer is inserted directly with a unique name, and one attachment named
                // RECETA.PDF is linked to it. Only the file's description is checked below.
                int cliente = Nuevo($"INSERT INTO cliente (nombres, apellidop, estado, tipo, fecharegistro) VALUES ('{nombre}', 'SOTO', 'H', '0', now()) RETURNING idcliente");
                Sql($"INSERT INTO archivoadjunto (descripcion, id_cliente, archivo) VALUES ('RECETA.PDF', {cliente}, '\\x00') RETURNING 1");
                // AlAbrir runs this handler when the search dialog opens. It searches the unique
                // name and accepts the first row, which is the only match.
                ui.AlAbrir<FormBuscarClientes2>(f =>
                {
                    Ui.Control<TextBox>(f, "textBuscar").Text = nombre;
                    Ui.Llamar(f, "buttonBuscar_Click", null, EventArgs.Empty);
                    var grid = Ui.Control<DataGridView>(f, "dataGrid");
                    grid.CurrentCell = grid.Rows[0].Cells["CLIENTE"];
                    Ui.Llamar(f, "buttonSeleccionar_Click", null, EventArgs.Empty);
                });
                // Pressing bItembackup goes through the search answered above, and then opens the
                // attachments form for the customer that was chosen.
                var form = Boton.Pulsar<FormArchivoAdjuntos>(ui, "bItembackup");

                Assert.Equal(cliente, form.IdCliente);
                Assert.Equal(new[] { "RECETA.PDF" }, Ui.Control<DataGridView>(form, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DESCRIPCION"].Value));
            }
        }

        [Fact]
        public void ActivarSoloMuestraQueLaLicenciaEsDemo()
        {
            using (var ui = new Ui())
            {
                var form = Boton.Pulsar<FormActivar>(ui, "bItemActivar");

                Assert.Contains("DEMO", Ui.Control<Control>(form, "lbEstado").Text);
                Assert.Equal("Empresa : " + BlConfiguracion.ENombreEmpresa, Ui.Control<Control>(form, "lbEmpresa").Text);
                // The form has no text box of any kind, so no key can be typed in to activate the
                // licence.
                Assert.Empty(form.Controls.OfType<TextBoxBase>());
                Assert.True(BlConfiguracion.CIsDemo);
            }
        }

        [Fact]
        public void VerAvisosMuestraLosDeHoySobreLaAgenda()
        {
            using (var ui = new Ui())
            {
                string nota = "LLAMAR A " + Unico(8);
                // The note is dated now in establishment "001", so it counts as one of today's
                // notices.
                Sql($"INSERT INTO agenda (codestablecimiento, fecha, nota) VALUES ('001', now(), '{nota}') RETURNING 1");
                // Pulsar without a form type returns the main window, whose MDI children are
                // checked next.
                var principal = Boton.Pulsar(ui, "bItemAvisos");

                Assert.Single(principal.MdiChildren.OfType<FormAgenda>());
                // The notice text is expected in the last message shown, after the agenda has
                // opened.
                Assert.Contains(nota, ui.Mensajes.Last());
            }
        }
    }
}
