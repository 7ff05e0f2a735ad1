/*
 * Saves a plain cash box and a bank account through FormMantCajas, lists both by a shared suffix
 * and annuls only the account. A second test checks that a missing name stores nothing.
 */
using System;
using System.Windows.Forms;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Mantenimiento
{
    public class FormMantCajasTests
    {
        [Fact]
        public void RegistraUnaCajaYUnaCuentaBancariaYAnulaLaCuenta()
        {
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantCajas());
                // The first save has only a name, so it is a cash box with no account, currency or
                // bank.
                Ui.Control<TextBox>(form, "textNombre").Text = "CAJA " + sufijo;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                Ui.Control<TextBox>(form, "textNombre").Text = "CTA BCP " + sufijo;
                Ui.Control<TextBox>(form, "textCuenta").Text = "191-" + sufijo;
                // The account is saved in currency 2 with bank 1; the grid shows their names
                // below.
                Ui.Control<ComboBox>(form, "cbMoneda").SelectedValue = 2;
                Ui.Control<ComboBox>(form, "cbBanco").SelectedValue = 1;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Ui.Control<TextBox>(form, "textBuscar").Text = sufijo;
                form.Mostrar();
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("DOLARES", grid.Rows[1].Cells["NombreMoneda"].Value);
                Assert.Equal("BANCO DE CREDITO DEL PERU", grid.Rows[1].Cells["NombreBanco"].Value);
                // A new cash box belongs to the session establishment, 001.
                Assert.Equal("001", grid.Rows[0].Cells["CodEstablecimiento"].Value);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Only the selected second row, the account, is annulled.
                form.Anular();

                Assert.Equal("D", Sql("SELECT estado FROM cajabanco WHERE nombrecaja = 'CTA BCP " + sufijo + "'").Rows[0][0]);
                // The other row keeps estado H.
                Assert.Equal("H", Sql("SELECT estado FROM cajabanco WHERE nombrecaja = 'CAJA " + sufijo + "'").Rows[0][0]);
            }
        }

        [Fact]
        public void SinNombreNoGuarda()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantCajas());
                // The total count is compared as text before and after; any new row would change
                // it.
                string antes = Sql("SELECT count(*) FROM cajabanco").Rows[0][0] + "";
                Ui.Control<TextBox>(form, "textCuenta").Text = "191-000";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese el nombre de la caja o cuenta", ui.Mensajes);
                Assert.Equal(antes, Sql("SELECT count(*) FROM cajabanco").Rows[0][0] + "");
            }
        }
    }
}
