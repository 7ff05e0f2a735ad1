/*
 * Checks that the group access saved from FormAccesoGrupo is what LoadAccesoSistema returns for
 * that group. A new, uniquely named group is picked by exact text after the first module is
 * chosen. Two menus are marked visible in the grid's DataTable, and the saved result is read back.
 */
using System.Data;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Configuracion;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    public class FormAccesoGrupoTests
    {
        [Fact]
        public void LosMenusMarcadosSonLosQueElGrupoVeAlEntrar()
        {
            using (var ui = new Ui())
            {
                string nombre = Unico("GRUPO ");
                int grupo = Grupo(nombre);
                var form = ui.Abrir(new FormAccesoGrupo());
                Ui.Control<ComboBoxEx>(form, "cbModulo").SelectedIndex = 0;
                var cbGrupo = Ui.Control<ComboBoxEx>(form, "cbGrupo");
                cbGrupo.SelectedIndex = cbGrupo.FindStringExact(nombre);
                var menus = (DataTable)Ui.Control<DataGridViewX>(form, "dataGrid").DataSource;
                foreach (DataRow fila in menus.Select("NombreMenu IN ('rTabConfiguracion', 'bItemUsuarios')"))
                    fila["Visible"] = true;
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

                Assert.Equal(new[] { "Accesos del grupo guardados" }, ui.Mensajes);
                DataTable accesos = new BlUsuario().LoadAccesoSistema(1, grupo);
                // Every menu shown is stored, not only the marked ones.
                Assert.Equal(menus.Rows.Count, accesos.Rows.Count);
                // OrderByDescending on StartsWith puts true first, so the tab comes before the
                // item whatever order the query returns.
                Assert.Equal(new[] { "rTabConfiguracion", "bItemUsuarios" },
                    accesos.Select("Visible = '1'").Select(r => r["NombreMenu"] + "").OrderByDescending(n => n.StartsWith("rTab")));
            }
        }

        [Fact]
        public void SinGrupoNoGuarda()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormAccesoGrupo());
                Ui.Control<ComboBoxEx>(form, "cbModulo").SelectedIndex = 0;
                // A module is chosen but no group, so the save is refused.
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
                Assert.Equal(new[] { "Seleccione el módulo y el grupo" }, ui.Mensajes);
            }
        }
    }
}
