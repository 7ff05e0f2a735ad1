/*
 * Tests the kardex screen for one product in one warehouse. It checks the running balance of each
 * movement and the printed copy of the same rows. It also checks the messages shown when no
 * product code is given.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormKardexAlmacenTests : PantallaAlmacen
    {
        [Fact]
        public void MuestraLosMovimientosDelProductoEnElAlmacenConSuSaldoYLosImprime()
        {
            string luna = Producto("LUNA");
            Ingreso(luna, 10, 5);
            Salida(luna, 4, "VENTA");
            // This receipt goes into warehouse 002, so it must not appear in 001's kardex, which
            // keeps two rows.
            Ingreso(luna, 7, 5, "002");
            var form = ui.Abrir(new FormKardexAlmacen());
            Ui.Control<ComboBoxEx>(form, "cbAlmacen").SelectedValue = "001";
            Ui.Control<TextBoxX>(form, "textCodigo").Text = luna;
            Clic(form, "btnMostrar");

            // Running balance: the receipt of 10 gives 10, then the issue of 4 leaves 6.
            Assert.Equal(new[] { "10", "6" }, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["Saldo"].Value:0}").ToArray());
            var vista = Assert.Single(Abrir(() => Clic(form, "btnImprimir")));
            // The printed data carries the same balances in SaldoCant.
            Assert.Equal(new[] { "10", "6" }, Columna(vista.Datos["DSImpresion_DTKardex"], "SaldoCant"));
            // The warehouse name comes from the session that PantallaAlmacen's constructor sets.
            Assert.Equal("PRINCIPAL", vista.Parametros["Almacen"]);
        }

        [Fact]
        public void SinCodigoDeProductoNoMuestraNada()
        {
            var form = ui.Abrir(new FormKardexAlmacen());
            // With no code, showing gives the first message and leaves the grid empty, so printing
            // gives the second.
            Clic(form, "btnMostrar");
            Clic(form, "btnImprimir");

            Assert.Equal(new[] { "Ingrese el código del producto", "No hay movimientos para imprimir" }, ui.Mensajes);
        }
    }
}
