/*
 * Tests direct sales. The field initializers make a unique product name and open a caja; the
 * constructor then creates the product with stock 10 at 150. Agregar opens a sale form, adds that
 * product with a quantity and a discount, and sets a fresh document number. The tests cover a cash
 * sale, a credit sale in installments and a quantity above stock.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormVentaDirectaPerTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string descripcion = "MONTURA " + Datos.Unico();
        private readonly string codigo;
        private readonly int caja = Datos.AbrirCaja();

        public FormVentaDirectaPerTests() => codigo = Datos.Producto(descripcion, 10, 150);

        public void Dispose() => ui.Dispose();

        private FormVentaDirectaPer Agregar(int cantidad, decimal dscto)
        {
            var form = ui.Abrir(new FormVentaDirectaPer());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = descripcion;
            Ui.Control<ButtonX>(form, "btnBuscarProducto").PerformClick();
            Ui.Control<NumericUpDown>(form, "numCantidad").Value = cantidad;
            Ui.Control<NumericUpDown>(form, "numDscto").Value = dscto;
            Ui.Control<ButtonX>(form, "btnAgregar").PerformClick();
            Ui.Control<TextBoxX>(form, "textNro").Text = Datos.Numero();
            return form;
        }

        [Fact]
        public void VentaAlContadoBajaElStockEntraEnCajaYSeImprime()
        {
            var form = Agregar(2, 20);
            // 2 × 150 = 300, less the 20 discount, gives 280. So the discount is an amount taken
            // off the line, not a percentage.
            Assert.Equal("280.00", Ui.Control<TextBoxX>(form, "textTotal").Text);

            var vista = Assert.Single(Abrir(() => Ui.Control<ButtonX>(form, "btnGuardar").PerformClick()));

            // Stock falls from 10 to 8.
            Assert.Equal(8, Datos.Stock(codigo));
            DataRow venta = Sql("SELECT * FROM venta ORDER BY idventa DESC LIMIT 1").Rows[0];
            Assert.Equal(new object[] { 280m, 280m, "C", caja, "CONTADO" }, new[] { venta["total"], venta["acuenta"], venta["estadopago"], venta["idcajachica"], venta["tipopago"] });
            DataRow ope = Sql($"SELECT * FROM operaciones WHERE codigoventa = '{venta["codigoventa"]}'").Rows.Cast<DataRow>().Single();
            // A cash sale records one INGRESO in this caja for the full 280.
            Assert.Equal(new object[] { "INGRESO", "VENTA", 280m, "EFECTIVO", caja }, new[] { ope["tipo"], ope["tipooperacion"], ope["monto"], ope["formapago"], ope["idcajachica"] });
            Assert.Equal("RlNotaVenta", vista.Reporte);
            Assert.Equal(new[] { descripcion }, Columna(vista.Datos["DSImpresion_DTNotaVenta"], "Descripcion"));
            Assert.Equal("280.00", vista.Parametros["Total"]);
            // The detail grid is cleared after saving.
            Assert.Empty(Ui.Control<DataGridViewX>(form, "dataGridDetalle").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void VentaAlCreditoGeneraSusCuotasSinIngresoEnCaja()
        {
            var form = Agregar(1, 0);
            Ui.Control<RadioButton>(form, "rbCredito").Checked = true;
            Ui.Control<ComboBoxEx>(form, "cbCuotas").Text = "3 CUOTAS";
            Ui.Control<ComboBoxEx>(form, "cbDiasCuotas").Text = "CADA 30 DIAS";
            // Answers No to the yes/no question asked during the save.
            ui.Respuesta = DialogResult.No;
            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            DataRow venta = Sql("SELECT * FROM venta ORDER BY idventa DESC LIMIT 1").Rows[0];
            Assert.Equal(new object[] { "P", 0m, "CREDITO" }, new[] { venta["estadopago"], venta["acuenta"], venta["tipopago"] });
            // PostgreSQL date subtraction gives whole days, so each installment's due day is
            // counted from the sale date.
            DataTable cuotas = Sql($"SELECT monto, vencimiento::date - '{venta["fechaoperacion"]}'::date AS dias FROM cuotaventa WHERE codigoventa = '{venta["codigoventa"]}' ORDER BY idcuota");
            Assert.Equal(new[] { "50.00", "50.00", "50.00" }, Columna(cuotas, "monto"));
            // 150 split into 3 installments is 50 each, due 30, 60 and 90 days after the sale.
            Assert.Equal(new[] { "30", "60", "90" }, Columna(cuotas, "dias"));
            // A credit sale puts nothing into the caja, but stock still falls by the 1 unit, to 9.
            Assert.Equal(0L, Sql($"SELECT count(*) FROM operaciones WHERE codigoventa = '{venta["codigoventa"]}'").Rows[0][0]);
            Assert.Equal(9, Datos.Stock(codigo));
        }

        [Fact]
        public void NoAgregaMasDeLoQueHayEnStock()
        {
            var form = Agregar(11, 0);

            // Asking for 11 units when only 10 exist is rejected when adding the line. Contains
            // allows other messages to be recorded as well.
            Assert.Contains("Stock insuficiente del producto " + descripcion + ", disponible : 10.00", ui.Mensajes);
            Assert.Empty(Ui.Control<DataGridViewX>(form, "dataGridDetalle").Rows.Cast<DataGridViewRow>());
        }
    }
}
