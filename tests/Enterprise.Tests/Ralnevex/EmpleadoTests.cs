/*
 * Saves a new employee through FormEmpleado's button and checks the stored row. Names, DNI and
 * phone are set as properties when the form is built. The charge is picked by name in its combo,
 * and the state is set after opening. The stored row must also carry warehouse 001.
 */
using System.Data;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex
{
    public class EmpleadoTests
    {
        [Fact]
        public void GuardaUnEmpleadoConSuBoton()
        {
            Entorno.Preparar();
            BlConfiguracion.CCodigoAlmacen = "001";
            // Deleting any employee with this fixed DNI first lets the test run again, and lets
            // the final Single find exactly one row.
            Sql("DELETE FROM empleado WHERE dni = '70112233'; SELECT 1");
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormEmpleado(0) { GetSetNombres = "CARLOS", GetSetApellidos = "RAMOS DIAZ", GetSetDni = "70112233", GetSetTelefono = "944000111" });
                var cargos = Ui.Control<ComboBoxEx>(form, "cbCargos");
                cargos.SelectedIndex = cargos.FindStringExact("VENDEDOR");
                form.GetSetEstado = "H";
                Ui.Control<ButtonX>(form, "buttonGuardar").PerformClick();

                Assert.Equal(new[] { "Desea Efectuar la operación", "Registro existoso" }, ui.Mensajes);
                Assert.True(form.ExisteCambios);
            }
            DataRow empleado = Sql("SELECT e.*, c.nombrecargo FROM empleado e JOIN cargo c ON c.idcargo = e.idcargo WHERE e.dni = '70112233'").Rows.Cast<DataRow>().Single();
            // The form is never given a warehouse; the expected 001 is the session value set
            // before opening.
            Assert.Equal(new object[] { "CARLOS", "RAMOS DIAZ", "944000111", "H", "VENDEDOR", "001" },
                new[] { empleado["nombres"], empleado["apellidos"], empleado["telefono"], empleado["estado"], empleado["nombrecargo"], empleado["codigoalmacen"] });
        }
    }
}
