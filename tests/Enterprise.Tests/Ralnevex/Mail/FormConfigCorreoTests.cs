/*
 * Saves the mail settings of one establishment through FormConfigCorreo and reads them back with
 * getCorreoConfigEmpresa. Each test switches the session to a new establishment code and sets it
 * back to 001 in finally, so later tests keep the usual warehouse.
 */
using System.Data;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Mail;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;

namespace Enterprise.Tests.Ralnevex.Mail
{
    // Each test works in an establishment of its own, which starts with the company's mail settings.
    public class FormConfigCorreoTests
    {
        /// <summary>
        /// Reads the mail settings of whatever establishment the session holds at the moment.
        /// </summary>
        private static DataTable Correo() => new BlConfigEmpresa().getCorreoConfigEmpresa(BlConfiguracion.CCodigoAlmacen);

        private static void Guardar(Ui ui, string origen, string servidor)
        {
            var form = ui.Abrir(new FormConfigCorreo());
            // Before any change, the form shows the server the new establishment takes over from
            // the company.
            Assert.Equal("127.0.0.1", Ui.Control<TextBoxX>(form, "textServidor").Text);
            Ui.Control<TextBoxX>(form, "textCorreoOrigen").Text = origen;
            Ui.Control<TextBoxX>(form, "textServidor").Text = servidor;
            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
        }

        [Fact]
        public void GuardaElCorreoDelEstablecimiento()
        {
            using (var ui = new Ui())
            {
                BlConfiguracion.CCodigoAlmacen = Unico("C", 6);
                try
                {
                    string origen = Unico("envios") + "@enterprise.local";
                    Guardar(ui, origen, "127.0.0.1");
                    Assert.Equal(new[] { "Correo de envío guardado" }, ui.Mensajes);
                    DataRow correo = Correo().Rows[0];
                    // The form does not change the port, so it keeps the company's 2525.
                    Assert.Equal(new object[] { origen, "127.0.0.1", 2525 }, new[] { correo["CorreoOrigen"], correo["ServidorMail"], correo["PortMail"] });
                }
                finally { BlConfiguracion.CCodigoAlmacen = "001"; }
            }
        }

        [Fact]
        public void SinServidorNoGuarda()
        {
            using (var ui = new Ui())
            {
                BlConfiguracion.CCodigoAlmacen = Unico("C", 6);
                try
                {
                    string origen = Unico("envios") + "@enterprise.local";
                    Guardar(ui, origen, "");
                    Assert.Equal(new[] { "Ingrese el servidor de correo" }, ui.Mensajes);
                    // The row still exists with the settings it started with; the empty server
                    // stopped the save before the new origin was stored.
                    Assert.NotEqual(origen, Correo().Rows[0]["CorreoOrigen"]);
                }
                finally { BlConfiguracion.CCodigoAlmacen = "001"; }
            }
        }
    }
}
