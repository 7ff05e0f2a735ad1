/*
 * Tests manual income and expense entries of the open caja. The caja field opens a caja once per
 * test instance. Registrar opens a fresh form, fills type, concept and amount, then saves. The
 * first test reads both entries back from the second form's grid and from
 * spTotalesOperacionPorTipo; the second checks that a blank concept saves nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormOpeMovCierreTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly int caja = Datos.AbrirCaja();

        public void Dispose() => ui.Dispose();

        private FormOpeMovCierre Registrar(string tipo, string concepto, decimal monto)
        {
            var form = ui.Abrir(new FormOpeMovCierre());
            Ui.Control<ComboBoxEx>(form, "cbTipo").Text = tipo;
            Ui.Control<TextBoxX>(form, "textConcepto").Text = concepto;
            Ui.Control<NumericUpDown>(form, "numMonto").Value = monto;
            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
            return form;
        }

        [Fact]
        public void RegistraIngresosYEgresosDeLaCajaAbierta()
        {
            Registrar("INGRESO", "APORTE DEL SOCIO", 200);
            var form = Registrar("EGRESO", "PAGO DE AGUA", 25.5m);

            // The second form's grid lists both entries, so the grid shows the caja's operations,
            // not only those saved on that form.
            var filas = Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Cast<DataGridViewRow>();
            Assert.Equal(new[] { "INGRESO APORTE DEL SOCIO 200.00", "EGRESO PAGO DE AGUA 25.50" },
                filas.Select(r => r.Cells["TIPO"].Value + " " + r.Cells["CONCEPTO"].Value + " " + r.Cells["MONTO"].Value).ToArray());
            // The per-type totals show expenses as negative, so the 25.5 expense becomes GASTO DE
            // CAJA -25.50.
            Assert.Equal(new[] { "INGRESO DE CAJA 200.00", "GASTO DE CAJA -25.50" },
                Columna(Sql($"SELECT \"TIPOOPERACION\" || ' ' || \"TOTAL\" AS x FROM spTotalesOperacionPorTipo({caja}, 1)"), "x"));
        }

        [Fact]
        public void SinConceptoNoRegistraNada()
        {
            Registrar("EGRESO", " ", 10);

            Assert.Equal("Ingrese el concepto", ui.Mensajes.Single());
            // count(*) returns a 64-bit value, hence 0L.
            Assert.Equal(0L, Sql($"SELECT count(*) FROM operaciones WHERE idcajachica = {caja}").Rows[0][0]);
        }
    }
}
