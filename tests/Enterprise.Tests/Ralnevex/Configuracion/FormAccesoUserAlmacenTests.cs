/*
 * Checks warehouse access per user. A new user is picked in FormAccesoUserAlmacen and warehouse
 * 001 is marked Permitido in the grid's DataTable. After saving, GetAccesoUserAlmacen must list
 * only 001 with Acceso S.
 */
using System.Data;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Configuracion;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    public class FormAccesoUserAlmacenTests
    {
        [Fact]
        public void DaAlUsuarioLosAlmacenesMarcados()
        {
            using (var ui = new Ui())
            {
                string nombre = Unico("u").ToLower();
                int usuario = Usuario(nombre, 1);
                var form = ui.Abrir(new FormAccesoUserAlmacen());
                var cbUsuario = Ui.Control<ComboBoxEx>(form, "cbUsuario");
                cbUsuario.SelectedIndex = cbUsuario.FindStringExact(nombre);
                ((DataTable)Ui.Control<DataGridViewX>(form, "dataGrid").DataSource).Select("CodigoAlmacen = '001'")[0]["Permitido"] = true;
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

                Assert.Equal(new[] { "Accesos a almacenes guardados" }, ui.Mensajes);
                Assert.Equal(new[] { "001" }, new BlUsuarioAlmacen { IdUsuario = usuario }.GetAccesoUserAlmacen().Select("Acceso = 'S'").Select(r => r["CodigoAlmacen"] + ""));
            }
        }

        [Fact]
        public void SinUsuarioNoGuarda()
        {
            using (var ui = new Ui())
            {
                // With no user chosen, the save is refused with a message.
                Ui.Control<ButtonX>(ui.Abrir(new FormAccesoUserAlmacen()), "btnGuardar").PerformClick();
                Assert.Equal(new[] { "Seleccione el usuario" }, ui.Mensajes);
            }
        }
    }
}
