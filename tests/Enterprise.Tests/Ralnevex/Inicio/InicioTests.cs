/*
 * Covers the start-up path: FormLogin driven while it is modal, the session values it loads into
 * BlConfiguracion, and FormPrincipal's labels and ribbon. It also covers the cash box balloon,
 * today's notices, a cash box left open from an earlier day, and every wired ribbon button. Users
 * come from Usuario, which creates a new group, employee, warehouse and cash box each time, so
 * tests do not share data. Logins overwrite the static session, and SesionGuardada saves it on
 * construction and restores it on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex;
using Ralnevex.Balloons;
using Ralnevex.ClassLib;
using Ralnevex.Dialogos;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;
using ReportsLayer;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;
using static Enterprise.Tests.Ralnevex.Inicio.PantallaPrincipal;

namespace Enterprise.Tests.Ralnevex.Inicio
{
    // The start as Program runs it: login dialog, session loaded from the database, main window with the user's accesses.
    public class InicioTests : IDisposable
    {
        /// <summary>
        /// Created with each test instance, so every test's session changes are undone when it
        /// ends.
        /// </summary>
        private readonly SesionGuardada sesion = new SesionGuardada();

        public void Dispose() => sesion.Dispose();

        private static void Ingresar(Form login, string usuario, string clave)
        {
            Ui.Control<TextBoxX>(login, "textUsuario").Text = usuario;
            Ui.Control<TextBoxX>(login, "textClave").Text = clave;
            Ui.Control<ButtonX>(login, "btnIngresar").PerformClick();
        }

        [Fact]
        public void LaClaveErradaSeRechazaYConLaBuenaLaSesionSeCargaDeLaBase()
        {
            using (var ui = new Ui())
            {
                DataRow u = Usuario("H");
                string x = u["x"] + "";
                // ShowDialog blocks until the dialog closes, so the credentials are entered from
                // this callback once the login form has opened.
                ui.AlAbrir<FormLogin>(f =>
                {
                    Ingresar(f, "u" + x, "otra");
                    // After the wrong password the dialog stays open for another try.
                    Assert.True(f.Visible);
                    Ingresar(f, "u" + x, "clave");
                });
                using (var login = new FormLogin())
                    Assert.Equal(DialogResult.OK, login.ShowDialog());

                // The failed attempt shows exactly one message; the successful one shows none.
                Assert.Equal(new[] { "Usuario o contraseña incorrectos" }, ui.Mensajes);
                // Each expected value is built from the user's suffix x. For x = "k3f9a1", the
                // responsible is "ANA Pk3f9a1", the warehouse is "Ak3f9a1" and the cash box is
                // "CAJA k3f9a1". The user is not a superuser, the cash box state is "C" and the
                // demo flag is on.
                Assert.Equal(new object[] { u["idusuario"], u["idgrupo"], false, "ANA P" + x, "A" + x, "TIENDA " + x, "JR. " + x, "555",
                        u["idcajabanco"], "CAJA " + x, "EMPRESA DEMO S.A.C.", "C", true },
                    new object[] { BlConfiguracion.CIdUsuario, BlConfiguracion.CIdGrupo, BlConfiguracion.CIsSuperUsuario, BlConfiguracion.CResponsable,
                        BlConfiguracion.CCodigoAlmacen, BlConfiguracion.CNombreAlmacen, BlConfiguracion.CDireccionEstablecimiento,
                        BlConfiguracion.CTelefonoEstablecimiento, BlConfiguracion.CIdCajaBanco, BlConfiguracion.CNombreCaja,
                        BlConfiguracion.ENombreEmpresa, BlConfiguracion.CEstadoCierreCaja, BlConfiguracion.CIsDemo });
            }
        }

        [Fact]
        public void ElUsuarioDeshabilitadoNoEntraYCancelarTerminaElInicio()
        {
            using (var ui = new Ui())
            {
                // The flag value is stored as the user's estado, so this user's account is
                // disabled.
                string usuario = "u" + Usuario(FlagEstado.Deshabilitado)["x"];
                ui.AlAbrir<FormLogin>(f =>
                {
                    Ingresar(f, usuario, "clave");
                    Ui.Control<ButtonX>(f, "btnCancelar").PerformClick();
                });
                using (var login = new FormLogin())
                    Assert.Equal(DialogResult.Cancel, login.ShowDialog());

                Assert.Equal(new[] { "El usuario está deshabilitado, consulte con el administrador" }, ui.Mensajes);
                // The rejected login leaves the session user name as it was before.
                Assert.Equal("admin", BlConfiguracion.CNombreUsuario);
            }
        }

        [Fact]
        public void LaVentanaPrincipalMuestraLaSesionYSoloLoQueElGrupoPermite()
        {
            using (var ui = new Ui())
            {
                DataRow u = Usuario("H");
                string x = u["x"] + "";
                // The new group starts with no menus, so these two grants are the only ribbon
                // items it may see.
                foreach (string menu in new[] { "rTabVentas", "bItemCotizacion" })
                    new CnMenuGrupo { IdMenu = (int)Sql($"SELECT idmenu FROM menu WHERE nombremenu = '{menu}'").Rows[0][0],
                        IdGrupo = (int)u["idgrupo"], Habilitado = true, Visible = true }.addMenuGrupo();
                // An empty string means the login succeeded.
                Assert.Equal("", ClassSesion.IniciarSesion("u" + x, "clave"));

                var principal = ui.Abrir(new FormPrincipal());
                Assert.True(principal.cargarAccesoUsuario(1));

                Assert.Equal("Ralnevex DEMO", principal.Text);
                Assert.Contains("ANA P" + x, Ui.Control<LabelItem>(principal, "lbiUsuario").Text);
                Assert.Contains("TIENDA " + x, Ui.Control<LabelItem>(principal, "lbiAlmacen").Text);
                Assert.Contains("CAJA " + x, Ui.Control<LabelItem>(principal, "lbiCaja").Text);
                // Names are sorted so the check does not depend on the order of the form's fields.
                Assert.Equal(new[] { "bItemCotizacion", "rTabVentas" }, Botones(principal).Where(b => b.Visible).Select(b => b.Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void AlAbrirConLaCajaCerradaLaSenalaYMuestraLosAvisosDeHoy()
        {
            using (var ui = new Ui())
            {
                // A fresh warehouse code has no open cash box, so the main window treats the cash
                // box as closed and shows the balloon.
                BlConfiguracion.CCodigoAlmacen = Unico("T", 6);
                BlConfiguracion.GAvisosInicio = true;
                string nota = Unico("LLAMAR A ");
                new BlAgenda { CodEstablecimiento = BlConfiguracion.CCodigoAlmacen, Fecha = DateTime.Now, Nota = nota }.addAgenda();

                var principal = ui.Abrir(new FormPrincipal());

                ui.Abrir(Application.OpenForms.OfType<FormBallonCaja>().Single(b => b.Owner == principal));
                // The message must begin with today's count and the new note. Text after it is not
                // checked, so other notices for the day do not break the test.
                Assert.StartsWith("AVISOS DE HOY (1)" + Environment.NewLine + "   " + nota, ui.Mensajes.Single());
            }
        }

        [Fact]
        public void LaCajaAbiertaDeOtroDiaSePideCerrar()
        {
            using (var ui = new Ui())
            {
                BlConfiguracion.CCodigoAlmacen = Unico("T", 6);
                BlConfiguracion.GMensajeCierre = true;
                BlConfiguracion.CFechaActual = DateTime.Now;
                // Opened 50 hours ago, which is 2 whole days, so the warning reads "hace 2 días".
                Sql($@"INSERT INTO cajachica (idcajabanco, nombrecaja, fechaapertura, montoapertura, estadocierre, codestablecimiento, idusuario)
                    VALUES (1, 'CAJA PRINCIPAL', now() - interval '50 hours', 0, 'A', '{BlConfiguracion.CCodigoAlmacen}', 1); SELECT 1");
                ui.AlAbrir<FormWarning>(f =>
                {
                    Assert.Contains("hace 2 días", Ui.Control<Label>(f, "lbMensaje").Text);
                    // Answering yes to the warning opens the cash box closing form.
                    Ui.Control<Button>(f, "btnSi").PerformClick();
                });

                var principal = ui.Abrir(new FormPrincipal());

                // The closing form is the main window's only MDI child.
                Assert.IsType<FormCierreCaja>(principal.MdiChildren.Single());
            }
        }

        [Fact]
        public void CadaBotonDeLaCintaAbreSuPantallaYSalirCierraElPrograma()
        {
            using (var ui = new Ui())
            {
                var principal = ui.Abrir(new FormPrincipal());
                // Only buttons with a click handler are tested. buttonItem13 is held back because
                // it closes the program, and it is clicked last.
                var botones = Cableados(principal).Where(b => b.Name != "buttonItem13").ToList();
                // Pulsar returns each button that opened nothing or showed an error, so an empty
                // list means every button opened its screen.
                Assert.Empty(Pulsar(ui, principal, botones, (boton, cerrar) =>
                {
                    // the dialogs the buttons open with ShowDialog
                    if (boton == "bItemCambiarAlmacen") ui.AlAbrir<FormCambiarAlmacen>(cerrar);
                    if (boton == "bItemCambiarClave" || boton == "bItemCambiarPass") ui.AlAbrir<FormCambiarClave>(cerrar);
                    if (boton == "bItemRepModelDuplica") ui.AlAbrir<FormReport>(cerrar);
                }));
                // The fixed count fails when a button gains or loses its handler, so this test is
                // updated along with the ribbon.
                Assert.Equal(86, botones.Count);

                Ui.Control<ButtonItem>(principal, "buttonItem13").RaiseClick();
                // Clicking buttonItem13 disposes the main window.
                Assert.True(principal.IsDisposed);
            }
        }
    }
}
