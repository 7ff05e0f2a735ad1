/*
 * Tests the form that pays fees for a work. An employee is inserted with a unique surname, chosen
 * in the combo and paid for a work code. The test then checks both the form's grid and the
 * operations table. The second test leaves the employee unset and expects only a refusal.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Pago Honorarios Obras: a fee paid to an employee for a work, then listed among the fee payments.
    public class FormHonorariosObrasTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        [Fact]
        public void PagaHonorariosDeUnaObra()
        {
            string apellido = Unico("OBRERO");
            // A unique surname keeps the employee's full name, "JUAN " + apellido, distinct in the
            // grid.
            int idEmpleado = Convert.ToInt32(Sql($"INSERT INTO empleado (nombres, apellidos) VALUES ('JUAN', '{apellido}') RETURNING idempleado").Rows[0][0]);
            var form = ui.Abrir(new FormHonorariosObras());
            Ui.Control<ComboBoxEx>(form, "cbEmpleado").SelectedValue = idEmpleado;
            Ui.Control<TextBoxX>(form, "textObra").Text = "OBRA-01";
            Ui.Control<TextBoxX>(form, "textMonto").Text = "500";

            Ui.Control<ButtonX>(form, "btnRegistrar").PerformClick();

            Assert.Equal(new[] { "Pago de honorarios registrado" }, ui.Mensajes);
            var grid = Ui.Control<DataGridViewX>(form, "dataGrid");
            // Elegir picks the row by the Personal column, whose value joins first names and
            // surname with one space.
            Elegir(grid, "Personal", "JUAN " + apellido);
            Assert.Equal("OBRA-01", grid.CurrentRow.Cells["CodProyecto"].Value);
            // The query joins operation code, type and amount with spaces, so 500 entered as text
            // is expected back as "05 EGRESO 500.00".
            Assert.Equal("05 EGRESO 500.00", Sql($"SELECT codigotipooperacion || ' ' || tipo || ' ' || monto FROM operaciones WHERE idpersonal = {idEmpleado}").Rows[0][0]);
        }

        [Fact]
        public void SinPersonalNoPagaNada()
        {
            var form = ui.Abrir(new FormHonorariosObras());
            // An amount is given but no employee, so the refusal comes from the missing personnel
            // alone.
            Ui.Control<TextBoxX>(form, "textMonto").Text = "500";

            Ui.Control<ButtonX>(form, "btnRegistrar").PerformClick();

            Assert.Equal(new[] { "Seleccione el personal al que se paga" }, ui.Mensajes);
        }
    }
}
