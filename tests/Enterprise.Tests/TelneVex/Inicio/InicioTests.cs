/*
 * Checks TelneVex's main window, which sits on Ralnevex's login and session. The first test grants
 * a seeded user's group two menus of module 2 and logs in. It then checks the title, the user,
 * store and cash box labels, and that only the granted buttons are visible. The second test clicks
 * every wired ribbon button through Pulsar and expects it to report nothing. The third backdates
 * the last activity to trigger the inactivity login and checks that cancelling it disposes the
 * main window.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using Enterprise.Tests.Ralnevex.Inicio;
using Ralnevex.ClassLib;
using Ralnevex.Dialogos;
using ReportsLayer;
using TelneVex;
using TelneVex.Ventas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;
using static Enterprise.Tests.Ralnevex.Inicio.PantallaPrincipal;

namespace Enterprise.Tests.TelneVex.Inicio
{
    // TelneVex's start: Ralnevex's login and session, its own main window with the menus of its module.
    public class InicioTests : IDisposable
    {
        /// <summary>
        /// Held for the life of one test and disposed after it in Dispose, since xUnit builds a new
        /// instance for each test.
        /// </summary>
        private readonly SesionGuardada sesion = new SesionGuardada();

        public void Dispose() => sesion.Dispose();

        [Fact]
        public void LaVentanaPrincipalMuestraLaSesionYSoloLosMenusDeTelneVexQueElGrupoPermite()
        {
            using (var ui = new Ui())
            {
                // The row's x column is the suffix that the login name and the ANA P, TIENDA and
                // CAJA texts below all share.
                DataRow u = Usuario("H");
                string x = u["x"] + "";
                // Each menu is looked up by name within module 2 and added for the user's group as
                // enabled and visible.
                foreach (string menu in new[] { "rTabAlmacen", "bItemKardex" })
                    new CnMenuGrupo { IdMenu = (int)Sql($"SELECT idmenu FROM menu WHERE nombremenu = '{menu}' AND idmodulo = 2").Rows[0][0],
                        IdGrupo = (int)u["idgrupo"], Habilitado = true, Visible = true }.addMenuGrupo();
                BlConfiguracion.RNombreSistema = "TelneVex";
                // The login with user name "u" plus the suffix and password "clave" is expected to
                // return an empty string.
                Assert.Equal("", ClassSesion.IniciarSesion("u" + x, "clave"));

                var principal = ui.Abrir(new FormPrincipal());
                Assert.True(principal.cargarAccesoUsuario(FormPrincipal.IdModulo));

                Assert.Equal("TelneVex DEMO", principal.Text);
                Assert.Contains("ANA P" + x, Ui.Control<LabelItem>(principal, "lbiUsuario").Text);
                Assert.Contains("TIENDA " + x, Ui.Control<LabelItem>(principal, "lbiAlmacen").Text);
                Assert.Contains("CAJA " + x, Ui.Control<LabelItem>(principal, "lbiCaja").Text);
                // Keeps visible buttons other than the application button and sorts their names.
                // The check is then order-free, and exactly the two granted items may be visible.
                Assert.Equal(new[] { "bItemKardex", "rTabAlmacen" }, global::Ralnevex.FormPrincipal.ItemsMenu(Ui.Control<RibbonControl>(principal, "ribbonControlMenu"))
                    .Where(b => b.Visible && b is ButtonItem && !(b is ApplicationButton)).Select(b => b.Name).OrderBy(n => n));
                // The granted tab is also the one selected.
                Assert.True(Ui.Control<RibbonTabItem>(principal, "rTabAlmacen").Checked);
            }
        }

        // empty in Ralnevex too
        private static readonly string[] SinPantalla = { "bItemAjusteInv" };

        [Fact]
        public void CadaBotonDeLaCintaConPantallaLaAbre()
        {
            using (var ui = new Ui())
            {
                // the glasses sale lists the laboratories
                Sql($"INSERT INTO proveedor (razonsocial) VALUES ('{Unico("LABORATORIO ")}') RETURNING idproveedor");
                var principal = ui.Abrir(new FormPrincipal());
                // The buttons named in SinPantalla are left out of the ones clicked.
                var botones = Cableados(principal).Where(b => !SinPantalla.Contains(b.Name)).ToList();
                // Before each click the callback queues the dialog that button opens with
                // ShowDialog, so cerrar can close it. Whatever Pulsar returns must be empty.
                Assert.Empty(Pulsar(ui, principal, botones, (boton, cerrar) =>
                {
                    // the dialogs the buttons open with ShowDialog
                    if (boton == "bItemAlmacen") ui.AlAbrir<FormCambiarAlmacen>(cerrar);
                    if (boton == "bItemCambiarClave") ui.AlAbrir<FormCambiarClave>(cerrar);
                    if (boton == "bItemProdDup") ui.AlAbrir<FormReport>(cerrar);
                    if (boton == "bItemAdjuntarGraduacionCliente") ui.AlAbrir<FormBuscarClientes2>(cerrar);
                }));
                // Pins how many buttons were exercised, so adding or removing a wired button
                // changes this test.
                Assert.Equal(91, botones.Count);
            }
        }

        [Fact]
        public void TrasMediaHoraSinActividadSePideIniciarSesionYCancelarCierraElSistema()
        {
            using (var ui = new Ui())
            {
                var principal = ui.Abrir(new FormPrincipal());
                // The login dialog's cancel button is queued to be clicked when the dialog
                // appears.
                ui.AlAbrir<FormLogin>(f => Ui.Control<ButtonX>(f, "btnCancelar").PerformClick());
                // ultimaActividad is private, so reflection moves it 31 minutes back, just past
                // the half-hour limit.
                typeof(FormPrincipal).GetField("ultimaActividad", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(principal, DateTime.Now.AddMinutes(-31));

                // Pumps messages for at most 100 rounds of 20 ms, about two seconds, so the
                // window's timers can run. It stops early once the window is disposed.
                for (int i = 0; i < 100 && !principal.IsDisposed; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(principal.IsDisposed);
            }
        }
    }
}
