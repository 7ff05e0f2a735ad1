/*
 * Covers the user-and-staff form, which writes a usuario row tied to an empleado row. Llenar
 * starts a new record and fills every field with fixed values, leaving user name and DNI to the
 * caller. Fila joins both tables on the user name to read what was stored. The main test adds,
 * finds, edits, opens the employee detail and voids one user in sequence, each step relying on the
 * previous one. The other test checks that a blank user name stops the save before any employee
 * row exists.
 */
using System.Data;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Configuracion;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    public class FormMantUserPerTests
    {
        private static void Llenar(FormMantUserPer form, string usuario, string dni)
        {
            form.Nuevo();
            Ui.Control<TextBoxX>(form, "textNombres").Text = "ANA";
            Ui.Control<TextBoxX>(form, "textApellidos").Text = "TORRES";
            Ui.Control<TextBoxX>(form, "textDni").Text = dni;
            Ui.Control<TextBoxX>(form, "textUsuario").Text = usuario;
            Ui.Control<TextBoxX>(form, "textClave").Text = "secreta";
            Ui.Control<ComboBoxEx>(form, "cbGrupo").SelectedIndex = 0;
            // Both boxes are ticked so the saved flags can be checked as "S", and the vendor flag
            // later as "N" once it is unticked.
            Ui.Control<System.Windows.Forms.CheckBox>(form, "checkCajero").Checked = true;
            Ui.Control<System.Windows.Forms.CheckBox>(form, "checkVendedor").Checked = true;
        }

        private static DataRow Fila(string usuario) =>
            Sql($"SELECT u.pass, u.iscajero, u.estado, e.apellidos, e.estado AS estadoempleado, e.isvendedor FROM usuario u JOIN empleado e ON e.idempleado = u.idempleado WHERE u.nombreusuario = '{usuario}'").Rows[0];

        [Fact]
        public void RegistraModificaMuestraElPersonalYAnulaUnUsuario()
        {
            string usuario = Unico("u").ToLower();
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantUserPer());
                Llenar(form, usuario, Unico("", 8));
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
                // The stored password must equal CnUtil.cifrar of the typed text, so the form has
                // to save the ciphered value rather than the plain one.
                Assert.Equal(new object[] { CnUtil.cifrar("secreta"), "S", "TORRES", "S" },
                    new[] { Fila(usuario)["pass"], Fila(usuario)["iscajero"], Fila(usuario)["apellidos"], Fila(usuario)["isvendedor"] });

                // Typing the user name into the search box must leave exactly one grid row, the
                // new user, which Modificar, Detalle and Anular then act on.
                Ui.Control<TextBoxX>(form, "textBuscar").Text = usuario;
                Assert.Equal(1, Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Count);
                form.Modificar();
                Assert.True(Ui.Control<System.Windows.Forms.CheckBox>(form, "checkVendedor").Checked);
                Ui.Control<TextBoxX>(form, "textApellidos").Text = "TORRES VEGA";
                Ui.Control<System.Windows.Forms.CheckBox>(form, "checkVendedor").Checked = false;
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
                // The password box is not touched while editing, yet the stored password must
                // still be the cipher of the original text after the second save.
                Assert.Equal(new object[] { CnUtil.cifrar("secreta"), "TORRES VEGA", "N" }, new[] { Fila(usuario)["pass"], Fila(usuario)["apellidos"], Fila(usuario)["isvendedor"] });

                string apellidosVistos = null;
                // The handler runs when a FormEmpleado opens. It records the surname shown and
                // closes the form, which proves that Detalle loads the employee as edited.
                ui.AlAbrir<FormEmpleado>(f => { apellidosVistos = f.GetSetApellidos; f.Close(); });
                form.Detalle();
                Assert.Equal("TORRES VEGA", apellidosVistos);

                form.Anular();
                // Voiding changes two rows, the user's state and its employee's state, and the
                // filtered grid no longer lists the user.
                Assert.Equal(new object[] { "A", "D" }, new[] { Fila(usuario)["estado"], Fila(usuario)["estadoempleado"] });
                Assert.Equal(0, Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Count);
                Assert.Equal(new[] { "Desea anular el usuario " + usuario + "?" }, ui.Mensajes);
            }
        }

        [Fact]
        public void SinNombreDeUsuarioNoGuarda()
        {
            string dni = Unico("", 8);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantUserPer());
                Llenar(form, "", dni);
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
                Assert.Equal(new[] { "Ingrese el nombre de usuario" }, ui.Mensajes);
                // No employee with this DNI may exist, so the user-name check has to stop the save
                // before the employee part is written.
                Assert.Equal(0, Sql($"SELECT 1 FROM empleado WHERE dni = '{dni}'").Rows.Count);
            }
        }
    }
}
