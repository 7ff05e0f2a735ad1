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
            Datos.Vender(ui, descripcion, 2);
            Sql($"INSERT INTO operaciones (idcajachica, tipo, codigotipooperacion, tipooperacion, concepto, monto, formapago, fechaoperacion) " +
                $"VALUES ({caja}, 'EGRESO', '03', 'GASTO DE CAJA', 'PAGO LUZ', 30, 'EFECTIVO', now()) RETURNING 1");
            BlConfiguracion.RRutaTemporal = Path.GetTempPath();
            var form = new FormCierreCaja();
            form.cargarAvanceCierre();
            ui.Abrir(form);
            Assert.Equal("150.00", Ui.Control<TextBoxX>(form, "textEfectivoCaja").Text);
            Assert.Equal(new[] { "80.00", "-30.00" }, Ui.Control<DataGridViewX>(form, "dataGridTipo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TOTAL"].Value + "").ToArray());

            var vista = Assert.Single(Abrir(() => Ui.Control<ButtonX>(form, "btnImprimir").PerformClick()));
            Assert.Equal("RlCierreCajaDet", vista.Reporte);
            Assert.Equal(new[] { "50.00", "150.00" }, new[] { vista.Parametros["TotalCierre"], vista.Parametros["SaldoFinal"] });

            string asunto = null;
            ui.AlAbrir<FormSendMail>(f => { asunto = Ui.Control<TextBoxX>(f, "textAsunto").Text += " " + Datos.Unico(); Ui.Control<ButtonX>(f, "buttonEnviar").PerformClick(); });
            Ui.Control<ButtonX>(form, "btnCerrar").PerformClick();

            Assert.Equal("C", BlConfiguracion.CEstadoCierreCaja);
            Assert.Equal(new object[] { "C", 150m }, new[] { Sql($"SELECT estadocierre FROM cajachica WHERE idcajachica = {caja}").Rows[0][0], Sql($"SELECT montoefectivo FROM cajachica WHERE idcajachica = {caja}").Rows[0][0] });
            string eml = Directory.GetFiles(ConfigurationManager.AppSettings["CarpetaCorreo"], "*.eml").Select(File.ReadAllText).Single(m => m.Contains(asunto.Trim()));
            Assert.Contains($"filename=\"Cierre {DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year} Nro {caja:D8}.pdf\"", eml);
        }

        [Fact]
        public void SinCajaAbiertaNoHayNadaQueCerrar()
        {
            Sql("UPDATE cajachica SET estadocierre = 'C' WHERE idusuario = 1 AND estadocierre = 'A'; SELECT 1");
            var form = new FormCierreCaja();
            form.cargarAvanceCierre();

            Assert.Equal("No tiene una caja abierta", ui.Mensajes.Single());
            Assert.False(Ui.Control<ButtonX>(form, "btnCerrar").Enabled);
        }
    }
}
