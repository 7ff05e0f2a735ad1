/*
 * Sends one message through ClassWhatsApp while a form is open. It then checks the message shown,
 * the credit counter row and the audit row for store WSP.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex
{
    // Messages sent from the screens' thread (with the Windows Forms synchronization context) through the gateway stand-in.
    public class WhatsAppTests
    {
        [Fact]
        public void EnviaUnMensajeYCuentaElCredito()
        {
            using (var ui = new Ui())
            using (var pantalla = ui.Abrir(new Form()))
            {
                // Opening a form sets the Windows Forms synchronization context on this thread;
                // the test checks it is there before sending.
                Assert.IsType<WindowsFormsSynchronizationContext>(System.Threading.SynchronizationContext.Current);
                // These static settings are set here and are not restored afterwards.
                BlConfiguracion.CCodigoAlmacen = "WSP";
                BlConfiguracion.CIdUsuario = 1;
                BlConfiguracion.ECodigoPais = "51";
                BlConfiguracion.FECHA_SERVIDOR = DateTime.Now;
                // Removes the WSP rows first, so the counts start from nothing.
                Sql("DELETE FROM contwhatsapp WHERE codigoalmacen = 'WSP'; DELETE FROM auditoriawhatsapp WHERE codigoalmacen = 'WSP'; SELECT 1");

                Assert.True(ClassWhatsApp.IngresarcantWhatsApp());
                Assert.True(ClassWhatsApp.sendSingle("987 654 321", "Sus lentes están listos", 7, "ENTREGA", 2, "V0000001"));

                Assert.Equal(new[] { "Mensaje enviado correctamente." }, ui.Mensajes);
                DataRow creditos = Sql("SELECT creditos, contador FROM contwhatsapp WHERE codigoalmacen = 'WSP'").Rows.Cast<DataRow>().Single();
                // After one send the row shows 100 credits and a counter of 1.
                Assert.Equal(new object[] { 100, 1 }, creditos.ItemArray);
                DataRow auditoria = Sql("SELECT estado, id_cliente, tipo, codigoventa FROM auditoriawhatsapp WHERE codigoalmacen = 'WSP'").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { 200, 7, "ENTREGA", "V0000001" }, auditoria.ItemArray);
            }
        }
    }
}
