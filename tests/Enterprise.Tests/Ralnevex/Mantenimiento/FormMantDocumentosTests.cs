/*
 * Registers two documents through FormMantDocumentos, finds them by a shared suffix and annuls the
 * first. A second test checks that an empty name stores nothing.
 */
using System;
using System.Windows.Forms;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Mantenimiento
{
    public class FormMantDocumentosTests
    {
        private static void Registrar(Form form, string codigo, string nombre)
        {
            Ui.Control<TextBox>(form, "textCodigo").Text = codigo;
            Ui.Control<TextBox>(form, "textNombre").Text = nombre;
            Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void RegistraDosDocumentosLosListaYAnulaUno()
        {
            // Four random characters after A or B give five-character codes.
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 4);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantDocumentos());
                Registrar(form, "A" + sufijo, "FACTURA " + sufijo);
                Registrar(form, "B" + sufijo, "BOLETA " + sufijo);

                Ui.Control<TextBox>(form, "textBuscar").Text = sufijo;
                form.Mostrar();
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                Assert.Equal(2, grid.Rows.Count);
                // The grid lists the A code first, so this row is the FACTURA. The checks below
                // expect it annulled and the BOLETA still H.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                form.Anular();

                Assert.Equal("D", Sql("SELECT estado FROM documento WHERE coddocumento = 'A" + sufijo + "'").Rows[0][0]);
                Assert.Equal("H", Sql("SELECT estado FROM documento WHERE coddocumento = 'B" + sufijo + "'").Rows[0][0]);
            }
        }

        [Fact]
        public void SinNombreNoGuarda()
        {
            // Five characters, the same length as the codes in the test above.
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 5);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantDocumentos());
                Registrar(form, codigo, "");

                Assert.Contains("Ingrese el nombre del documento", ui.Mensajes);
                Assert.Equal(0, Sql("SELECT 1 FROM documento WHERE coddocumento = '" + codigo + "'").Rows.Count);
            }
        }
    }
}
