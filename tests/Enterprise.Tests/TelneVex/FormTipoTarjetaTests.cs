/*
 * Drives the card-type list and its edit dialog, FormManTipoTarjeta. The first test queues what
 * the dialog should do before calling Nuevo or Modificar, and Ui's timer performs it when the list
 * opens the dialog. It then finds the new row in the grid and reads the edited percentage and
 * state back from tipotarjeta. The second test saves an empty dialog and expects a message and an
 * unchanged row count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelneVex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex
{
    public class FormTipoTarjetaTests
    {
        [Fact]
        public void CreaYModificaUnTipoDeTarjeta()
        {
            string nombre = "VISA " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormTipoTarjeta());
                // Registered before Nuevo, which opens the dialog; the action runs once, as soon
                // as the dialog is visible.
                ui.AlAbrir<FormManTipoTarjeta>(f =>
                {
                    Ui.Control<TextBox>(f, "textDescripcion").Text = nombre;
                    Ui.Control<TextBox>(f, "textPorcentaje").Text = "4";
                    Ui.Llamar(f, "btnGuardar_Click", null, EventArgs.Empty);
                });
                form.Nuevo();

                var grid = Ui.Control<DataGridView>(form, "dgvTipoTarjeta");
                DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["NombreTipoTarjeta"].Value + "" == nombre);
                Assert.Equal("CAJA PRINCIPAL", fila.Cells["Cuenta"].Value);
                // Making the new row current means Modificar is called with that row selected.
                grid.CurrentCell = fila.Cells["NombreTipoTarjeta"];
                ui.AlAbrir<FormManTipoTarjeta>(f =>
                {
                    Assert.Equal(nombre, Ui.Control<TextBox>(f, "textDescripcion").Text);
                    Ui.Control<TextBox>(f, "textPorcentaje").Text = "5";
                    // The state combo's index 1 is stored as 'D', as asserted below.
                    Ui.Control<ComboBox>(f, "cbEstado").SelectedIndex = 1;
                    Ui.Llamar(f, "btnGuardar_Click", null, EventArgs.Empty);
                });
                form.Modificar();

                var fila2 = Sql("SELECT porcentaje, estado FROM tipotarjeta WHERE nombretipotarjeta = '" + nombre + "'").Rows[0];
                Assert.Equal(5m, fila2[0]);
                Assert.Equal("D", fila2[1]);
            }
        }

        [Fact]
        public void SinDescripcionNoGuarda()
        {
            using (var ui = new Ui())
            {
                // The count is compared as text, so the check does not depend on the numeric type
                // count(*) comes back as.
                string antes = Sql("SELECT count(*) FROM tipotarjeta").Rows[0][0] + "";
                var form = ui.Abrir(new FormManTipoTarjeta());
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese la descripción del tipo de tarjeta", ui.Mensajes);
                Assert.Equal(antes, Sql("SELECT count(*) FROM tipotarjeta").Rows[0][0] + "");
            }
        }
    }
}
