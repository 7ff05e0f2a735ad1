/*
 * Registers two suppliers with a rubro created for the test, finds them by a shared suffix, then
 * edits one's phone and checks that its rubro stays. A second test checks that a missing business
 * name stores nothing.
 */
using System;
using System.Windows.Forms;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Mantenimiento
{
    public class FormMantProveedorTests
    {
        /// <summary>
        /// Prepares the shared test environment before each test.
        /// </summary>
        public FormMantProveedorTests() => Entorno.Preparar();

        [Fact]
        public void RegistraDosProveedoresConSuRubroYModificaUno()
        {
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The rubro is inserted enabled (H) and given to both suppliers.
            int idRubro = (int)Sql("INSERT INTO tipoproveedor (rubro, estado) VALUES ('OPTICA " + sufijo + "', 'H') RETURNING idtipoproveedor").Rows[0][0];
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantProveedor());
                foreach (string nombre in new[] { "ALFA " + sufijo, "BETA " + sufijo })
                {
                    Ui.Control<TextBox>(form, "textRazonSocial").Text = nombre;
                    // Both suppliers get the same RUC, and both are expected to save.
                    Ui.Control<TextBox>(form, "textRuc").Text = "20" + sufijo;
                    Ui.Control<ComboBox>(form, "cbRubro").SelectedValue = idRubro;
                    Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                }

                Ui.Control<TextBox>(form, "textBuscar").Text = sufijo;
                form.Mostrar();
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("OPTICA " + sufijo, grid.Rows[1].Cells["Rubro"].Value);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                form.Modificar();
                // Only the phone changes during the edit.
                Ui.Control<TextBox>(form, "textTelefono").Text = "987654321";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Equal("987654321", Sql("SELECT telefono FROM proveedor WHERE razonsocial = 'BETA " + sufijo + "'").Rows[0][0]);
                // The edit leaves the supplier's rubro as it was.
                Assert.Equal(idRubro, Sql("SELECT idtipoproveedor FROM proveedor WHERE razonsocial = 'BETA " + sufijo + "'").Rows[0][0]);
            }
        }

        [Fact]
        public void SinRazonSocialNoGuarda()
        {
            // A new random RUC, so no earlier supplier can match it.
            string ruc = "1" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantProveedor());
                Ui.Control<TextBox>(form, "textRuc").Text = ruc;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese la razón social del proveedor", ui.Mensajes);
                Assert.Equal(0, Sql("SELECT 1 FROM proveedor WHERE ruc = '" + ruc + "'").Rows.Count);
            }
        }
    }
}
