/*
 * Drives the company-data form through its save button and reads row 1 of datosempresa afterwards.
 * One test changes the web page, saves, and checks the stored value and
 * BlConfiguracion.ENombreEmpresa. The other clears the RUC and checks that the save is refused.
 * Each run uses a new web-page text, so a stored value can only come from that run's own save.
 */
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Configuracion;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    public class FormDatosEmpresaTests
    {
        private static object PaginaWeb() => Sql("SELECT paginaweb FROM datosempresa WHERE iddatosempresa = 1").Rows[0][0];

        [Fact]
        public void GuardaLosDatosDeLaEmpresaYLaSesionLosToma()
        {
            string web = Unico("www.") + ".pe";
            using (var ui = new Ui())
            {
                string nombre = Sql("SELECT nombreempresa FROM datosempresa WHERE iddatosempresa = 1").Rows[0][0] + "";
                // Blanked first so that the later equality check proves the save put the stored
                // name into the session, not a value left there by an earlier test.
                BlConfiguracion.ENombreEmpresa = "";
                var form = ui.Abrir(new FormDatosEmpresa());
                Assert.Equal(nombre, Ui.Control<TextBoxX>(form, "textNombre").Text);
                Ui.Control<TextBoxX>(form, "textPaginaWeb").Text = web;
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
                Assert.Equal(new[] { "Datos de la empresa guardados" }, ui.Mensajes);
                Assert.Equal(web, PaginaWeb());
                Assert.Equal(nombre, BlConfiguracion.ENombreEmpresa);
            }
        }

        [Fact]
        public void SinRucNoGuarda()
        {
            string web = Unico("www.") + ".pe";
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormDatosEmpresa());
                Ui.Control<TextBoxX>(form, "textRuc").Text = "";
                Ui.Control<TextBoxX>(form, "textPaginaWeb").Text = web;
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
                Assert.Equal(new[] { "Ingrese el RUC de la empresa" }, ui.Mensajes);
            }
            // Checked after the Ui is disposed: the run's unique text could only be in the table
            // if the refused save had written it anyway.
            Assert.NotEqual(web, PaginaWeb());
        }
    }
}
