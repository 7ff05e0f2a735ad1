/*
 * Drives the cash-closing form against the database. Each test opens a caja and sells through
 * Datos, loads the closing progress with cargarAvanceCierre, then clicks print or close. It then
 * checks the screen, the report views Abrir returns, the stored caja row and the mailed
 * attachment. The telneVex flag is put back in a finally block. The last test first closes user
 * 1's open cajas, so it runs with none open.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;
using Enterprise.Tests.ReportsLayer;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormCierreCajaTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        [Fact]
        public void CierraLaCajaConSusTotalesLaImprimeYEnviaElResumen()
        {
            int caja = Datos.AbrirCaja();
            string descripcion = "ESTUCHE " + Datos.Unico();
            Datos.Producto(descripcion, 5, 40);
            // Selling 2 at 40 gives 80, and the expense inserted below is 30, so the closing nets
            // 80 - 30 = 50: the TotalCierre asserted after printing.
            Datos.Vender(ui, descripcion, 2);
            // The expense is written straight into operaciones for this caja and appears in the
            // per-type grid as -30.00 after the 80.00 of sales.
            Sql($"INSERT INTO operaciones (idcajachica, tipo, codigotipooperacion, tipooperacion, concepto, monto, formapago, fechaoperacion) " +
                $"VALUES ({caja}, 'EGRESO', '03', 'GASTO DE CAJA', 'PAGO LUZ', 30, 'EFECTIVO', now()) RETURNING 1");
            // The static temporary-folder setting is set before the form is built and is not reset
            // afterwards.
            BlConfiguracion.RRutaTemporal = Path.GetTempPath();
            var form = new FormCierreCaja();
            // The closing data is loaded before the form is opened; the last test shows it also
            // runs on a form that is never shown.
            form.cargarAvanceCierre();
            ui.Abrir(form);
            Assert.Equal("150.00", Ui.Control<TextBoxX>(form, "textEfectivoCaja").Text);
            Assert.Equal(new[] { "80.00", "-30.00" }, Ui.Control<DataGridViewX>(form, "dataGridTipo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TOTAL"].Value + "").ToArray());

            var vista = Assert.Single(Abrir(() => Ui.Control<ButtonX>(form, "btnImprimir").PerformClick()));
            Assert.Equal("RlCierreCajaDet", vista.Reporte);
            // SaldoFinal matches the 150.00 in the cash box and the montoefectivo stored on close,
            // while TotalCierre is only this caja's net 50.00.
            Assert.Equal(new[] { "50.00", "150.00" }, new[] { vista.Parametros["TotalCierre"], vista.Parametros["SaldoFinal"] });

            string asunto = null;
            // The handler is registered before the close click, which opens the mail form. A
            // unique token appended to the subject lets the .eml be picked out among all files in
            // the mail folder.
            ui.AlAbrir<FormSendMail>(f => { asunto = Ui.Control<TextBoxX>(f, "textAsunto").Text += " " + Datos.Unico(); Ui.Control<ButtonX>(f, "buttonEnviar").PerformClick(); });
            Ui.Control<ButtonX>(form, "btnCerrar").PerformClick();

            Assert.Equal("C", BlConfiguracion.CEstadoCierreCaja);
            Assert.Equal(new object[] { "C", 150m }, new[] { Sql($"SELECT estadocierre FROM cajachica WHERE idcajachica = {caja}").Rows[0][0], Sql($"SELECT montoefectivo FROM cajachica WHERE idcajachica = {caja}").Rows[0][0] });
            string eml = Directory.GetFiles(ConfigurationManager.AppSettings["CarpetaCorreo"], "*.eml").Select(File.ReadAllText).Single(m => m.Contains(asunto.Trim()));
            // The name uses day-month-year without padding and the caja number padded to eight
            // digits, so caja 42 becomes Nro 00000042.
            Assert.Contains($"filename=\"Cierre {DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year} Nro {caja:D8}.pdf\"", eml);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ElDetalleDelCierreDejaFueraLaVentaAnulada(bool telneVex)
        {
            Datos.AbrirCaja();
            string descripcion = "ESTUCHE " + Datos.Unico();
            string codigo = Datos.Producto(descripcion, 5, 40);
            string queda = Datos.Vender(ui, descripcion, 1)["nrodoc"] + "";
            string anulada = Datos.Vender(ui, descripcion, 2)["nrodoc"] + "";
            var buscar = ui.Abrir(new FormBuscarVentas());
            Ui.Control<TextBoxX>(buscar, "textDocumento").Text = anulada;
            Ui.Control<ButtonX>(buscar, "btnBuscar").PerformClick();
            // The 2-unit sale is annulled before the closing is loaded, so the closing already
            // sees it as annulled.
            Ui.Control<ButtonX>(buscar, "btnAnular").PerformClick();
            var form = new FormCierreCaja();
            form.cargarAvanceCierre();
            ui.Abrir(form);

            // The flag is changed only around the print click and reset to false in finally, so
            // the next test starts with it off.
            BlConfiguracion.RIsTelneVex = telneVex;
            Vista vista;
            try { vista = Assert.Single(Abrir(() => Ui.Control<ButtonX>(form, "btnImprimir").PerformClick())); }
            finally { BlConfiguracion.RIsTelneVex = false; }

            DataRow venta = Assert.Single(vista.Datos["RlCierreVentas"].Rows.Cast<DataRow>());
            Assert.EndsWith("-" + queda, venta["Documento"] + "");
            Assert.Equal(new[] { 40d, 40d }, new[] { Convert.ToDouble(venta["Pagado"]), Convert.ToDouble(venta["Total"]) });
            if (telneVex)
            {
                Assert.Equal("RlCierreCajaTelneVex", vista.Reporte);
                DataRow saldo = vista.Datos["SaldosProductos"].Rows.Cast<DataRow>().Single(r => r["CodigoProducto"] + "" == codigo);
                // StockActual 4 means only the kept unit left stock (5 - 1), and Cant counts that
                // one unit.
                Assert.Equal(new[] { descripcion, "4", "1" }, new[] { saldo["Descripcion"] + "", Convert.ToDouble(saldo["StockActual"]) + "", Convert.ToDouble(saldo["Cant"]) + "" });
            }
        }

        [Fact]
        public void SinCajaAbiertaNoHayNadaQueCerrar()
        {
            // Closes every open caja of user 1, so cargarAvanceCierre finds none. The trailing
            // SELECT 1 makes the statement return a row.
            Sql("UPDATE cajachica SET estadocierre = 'C' WHERE idusuario = 1 AND estadocierre = 'A'; SELECT 1");
            var form = new FormCierreCaja();
            form.cargarAvanceCierre();

            Assert.Equal("No tiene una caja abierta", ui.Mensajes.Single());
            Assert.False(Ui.Control<ButtonX>(form, "btnCerrar").Enabled);
        }
    }
}
