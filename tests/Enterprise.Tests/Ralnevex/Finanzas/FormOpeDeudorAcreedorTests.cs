/*
 * Tests the debtor and creditor form. The constructor inserts a debtor with a unique name and
 * searches for him. Registrar records one operation of the chosen kind with a fixed concept. A
 * loan of 100 followed by a return of 30 must show as two operations and a debt of 70, and an
 * empty amount must be refused with nothing listed.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Deudores y Acreedores: money lent to a debtor and part of it returned; his operations and debt.
    public class FormOpeDeudorAcreedorTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly FormOpeDeudorAcreedor form;

        public FormOpeDeudorAcreedorTests()
        {
            string deudor = Unico("DEUDOR");
            Sql($"INSERT INTO deudoracreedor (nombres) VALUES ('{deudor}') RETURNING 1");
            form = ui.Abrir(new FormOpeDeudorAcreedor());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = deudor;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
        }

        public void Dispose() => ui.Dispose();

        private void Registrar(int tipo, string monto)
        {
            // The kind is chosen by position in the combo. The first test expects index 0 to
            // record an EGRESO and index 1 an INGRESO.
            Ui.Control<ComboBoxEx>(form, "cbTipo").SelectedIndex = tipo;
            Ui.Control<TextBoxX>(form, "textMonto").Text = monto;
            Ui.Control<TextBoxX>(form, "textConcepto").Text = "PRESTAMO";
            Ui.Control<ButtonX>(form, "btnRegistrar").PerformClick();
        }

        [Fact]
        public void RegistraPrestamoYDevolucionYMuestraLaDeuda()
        {
            Registrar(0, "100");
            // After lending 100 and getting 30 back, 100 - 30 = 70 remains owed.
            Registrar(1, "30");

            Assert.Equal(new[] { "EGRESO", "INGRESO" }, Valores(Ui.Control<DataGridViewX>(form, "dataGridOperaciones"), "Tipo"));
            // The label shows the debt with two decimals after "Deuda : ".
            Assert.Equal("Deuda : 70.00", Ui.Control<Label>(form, "lbDeuda").Text);
            Assert.Equal(new[] { "Operación registrada", "Operación registrada" }, ui.Mensajes);
        }

        [Fact]
        public void SinMontoNoRegistraNada()
        {
            // Index 0 with an empty amount: the refusal must come before anything is recorded.
            Registrar(0, "");

            Assert.Equal(new[] { "Ingrese el monto de la operación" }, ui.Mensajes);
            Assert.Empty(Valores(Ui.Control<DataGridViewX>(form, "dataGridOperaciones"), "Tipo"));
        }
    }
}
