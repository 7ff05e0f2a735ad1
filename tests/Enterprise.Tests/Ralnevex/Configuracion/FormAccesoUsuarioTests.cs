/*
 * Checks that user-level access overrides the group. The group is given visible access to
 * rTabVentas; in FormAccesoUsuario the user then loses it and gains bItemCotizacion.
 * LoadAccesoSistema returns both the group's Visible and the user's VisibleUser, and only rows
 * with a user setting are compared.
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
    public class FormAccesoUsuarioTests
    {
        [Fact]
        public void LoQueSeDaOQuitaAlUsuarioPasaSobreSuGrupo()
        {
            using (var ui = new Ui())
            {
                int grupo = Grupo(Unico("GRUPO "));
                // The batch ends with SELECT 1 so it still yields a result set.
                Sql($"INSERT INTO menugrupo (idmenu, idgrupo, habilitado, visible) SELECT idmenu, {grupo}, true, true FROM menu WHERE nombremenu = 'rTabVentas'; SELECT 1");
                string nombre = Unico("u").ToLower();
                int usuario = Usuario(nombre, grupo);
                var form = ui.Abrir(new FormAccesoUsuario());
                Ui.Control<ComboBoxEx>(form, "cbModulo").SelectedIndex = 0;
                var cbUsuario = Ui.Control<ComboBoxEx>(form, "cbUsuario");
                cbUsuario.SelectedIndex = cbUsuario.FindStringExact(nombre);
                var menus = (DataTable)Ui.Control<DataGridViewX>(form, "dataGrid").DataSource;
                menus.Select("NombreMenu = 'rTabVentas'")[0]["Acceso"] = false;
                menus.Select("NombreMenu = 'bItemCotizacion'")[0]["Acceso"] = true;
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

                Assert.Equal(new[] { "Accesos del usuario guardados" }, ui.Mensajes);
                DataTable accesos = new BlUsuario { IdUsuario = usuario }.LoadAccesoSistema(1, grupo);
                // Each string is name, group visible and user visible: rTabVentas is allowed by
                // the group (1) and denied to the user (0); bItemCotizacion is the reverse.
                Assert.Equal(new[] { "rTabVentas 1 0", "bItemCotizacion 0 1" },
                    accesos.Select("VisibleUser <> ''").Select(r => r["NombreMenu"] + " " + r["Visible"] + " " + r["VisibleUser"]));
            }
        }

        [Fact]
        public void SinUsuarioNoGuarda()
        {
            using (var ui = new Ui())
            {
                // Neither a module nor a user is chosen.
                Ui.Control<ButtonX>(ui.Abrir(new FormAccesoUsuario()), "btnGuardar").PerformClick();
                Assert.Equal(new[] { "Seleccione el módulo y el usuario" }, ui.Mensajes);
            }
        }
    }
}
