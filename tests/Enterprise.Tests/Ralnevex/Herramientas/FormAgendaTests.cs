/*
 * Tests the agenda form's reminders. Abrir picks a random month, deletes that month's reminders
 * for establishment "001" and opens the form on the 10th of that month, so each test starts from
 * an empty list. Agregar adds a note and Notas reads the grid's notes in order. The class holds no
 * state: each test makes and disposes its own Ui.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Herramientas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Herramientas
{
    // Each test works in a month of its own, far ahead, emptied first.
    public class FormAgendaTests
    {
        private static FormAgenda Abrir(Ui ui)
        {
            // Set before the form is created, to the same establishment code the delete uses.
            BlConfiguracion.CCodigoAlmacen = "001";
            // Years 2100 to 2899 and months 1 to 12, with day 10, which exists in every month.
            var fecha = new DateTime(2100 + new Random().Next(800), new Random().Next(1, 13), 10);
            // The date is formatted to the month's first day, so 10 July 2345 gives '2345-07-01'.
            // That is what date_trunc('month', fecha) yields for any day of that month.
            Sql($"DELETE FROM agenda WHERE codestablecimiento = '001' AND date_trunc('month', fecha) = '{fecha:yyyy-MM-01}'; SELECT 1");
            var form = ui.Abrir(new FormAgenda());
            Ui.Control<DateTimePicker>(form, "dtpFecha").Value = fecha;
            return form;
        }

        private static void Agregar(FormAgenda form, string nota)
        {
            Ui.Control<TextBoxX>(form, "textNota").Text = nota;
            Ui.Control<ButtonX>(form, "btnAgregar").PerformClick();
        }

        private static string[] Notas(FormAgenda form) =>
            Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nota"].Value + "").ToArray();

        [Fact]
        public void AgregaYEliminaRecordatoriosDelMes()
        {
            using (var ui = new Ui())
            {
                var form = Abrir(ui);
                Agregar(form, "LLAMAR AL PROVEEDOR");
                Agregar(form, "PAGAR LA LUZ");
                Assert.Equal(new[] { "LLAMAR AL PROVEEDOR", "PAGAR LA LUZ" }, Notas(form));

                // No row is picked, so the delete acts on the current row, the first note. The
                // confirmation question is recorded and the deletion still goes ahead.
                Ui.Control<ButtonX>(form, "btnEliminar").PerformClick();
                Assert.Equal(new[] { "PAGAR LA LUZ" }, Notas(form));
                Assert.Equal(new[] { "Desea eliminar el recordatorio?" }, ui.Mensajes);
            }
        }

        [Fact]
        public void SinNotaNoAgrega()
        {
            using (var ui = new Ui())
            {
                var form = Abrir(ui);
                // A note of only a space counts as empty and is refused, leaving the list empty.
                Agregar(form, " ");
                Assert.Equal(new[] { "Ingrese la nota del recordatorio" }, ui.Mensajes);
                Assert.Empty(Notas(form));
            }
        }
    }
}
