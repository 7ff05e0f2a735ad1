/*
 * Tests transfers out of consignment cash or bank accounts on FormTransConsigna. Each test inserts
 * cajabanco rows with Sql and reads their generated ids through RETURNING idcajabanco. It selects
 * those ids in the form's combo boxes and calls btnRegistrar_Click. It then checks the form's grid
 * and the movimientocajabanco table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Proyectos;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Proyectos
{
    public class FormTransConsignaTests
    {
        public FormTransConsignaTests() => Entorno.Preparar();

        [Fact]
        public void TransfiereElSaldoDeUnaCuentaDeConsigna()
        {
            string s = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The source account has esconsigna 'S' and the destination account has 'N'.
            int origen = (int)Sql("INSERT INTO cajabanco (nombrecaja, idmoneda, esconsigna, estado) VALUES ('CONSIGNA " + s + "', 1, 'S', 'H') RETURNING idcajabanco").Rows[0][0];
            int destino = (int)Sql("INSERT INTO cajabanco (nombrecaja, idmoneda, esconsigna, estado) VALUES ('BANCO " + s + "', 1, 'N', 'H') RETURNING idcajabanco").Rows[0][0];
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormTransConsigna());
                // The origin combo holds DataRowView items, and the account that is not a
                // consignment account must not be among their IdCajaBanco values.
                Assert.DoesNotContain(destino, Ui.Control<ComboBox>(form, "cbOrigen").Items.Cast<System.Data.DataRowView>().Select(r => r["IdCajaBanco"]));
                // SelectedValue is set to the generated id, which matches the IdCajaBanco values
                // in the combo.
                Ui.Control<ComboBox>(form, "cbOrigen").SelectedValue = origen;
                Ui.Control<ComboBox>(form, "cbDestino").SelectedValue = destino;
                Ui.Control<NumericUpDown>(form, "numMonto").Value = 500;
                Ui.Control<TextBox>(form, "textConcepto").Text = "SALDO OBRA " + s;
                Ui.Llamar(form, "btnRegistrar_Click", null, EventArgs.Empty);

                // The new transfer is expected as the first grid row, showing both account names
                // and the amount of 500.
                var fila = Ui.Control<DataGridView>(form, "dataGrid").Rows[0];
                Assert.Equal(new object[] { "CONSIGNA " + s, "BANCO " + s, 500m }, new[] { "Origen", "Destino", "Monto" }.Select(c => fila.Cells[c].Value));
                // Exactly one movement row links the source id to the destination id.
                Assert.Equal(1, Sql("SELECT 1 FROM movimientocajabanco WHERE idcajabanco = " + origen + " AND idcajabancodestino = " + destino).Rows.Count);
            }
        }

        [Fact]
        public void SinMontoNoTransfiere()
        {
            string concepto = "SIN MONTO " + Guid.NewGuid();
            // The account name is reused across runs, so the Guid-tagged concept is what
            // identifies this test's data.
            int origen = (int)Sql("INSERT INTO cajabanco (nombrecaja, idmoneda, esconsigna, estado) VALUES ('CONSIGNA', 1, 'S', 'H') RETURNING idcajabanco").Rows[0][0];
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormTransConsigna());
                Ui.Control<ComboBox>(form, "cbOrigen").SelectedValue = origen;
                Ui.Control<TextBox>(form, "textConcepto").Text = concepto;
                // No destination is chosen either, and the message expected is the one for the
                // missing amount.
                Ui.Llamar(form, "btnRegistrar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese el monto a transferir", ui.Mensajes);
                Assert.Equal(0, Sql("SELECT 1 FROM movimientocajabanco WHERE concepto = '" + concepto + "'").Rows.Count);
            }
        }
    }
}
