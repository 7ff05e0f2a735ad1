/*
 * Covers the purchase-order screen. Detail rows are added straight into the grid's DataTable, the
 * order is saved, and Guardada reads back the single order with the test's gloss plus its detail
 * count. Printing is captured through Abrir, which returns the report views the action opened. A
 * saved order can also be loaded into a fresh form with LoadDatosModificar and saved again under
 * the same code.
 */
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using BusinessLayer;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Compras
{
    // Registrar Orden: a purchase order written, saved and printed; a saved one loaded, changed and saved again.
    public class FormOrdenCompraTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly int proveedor = Proveedor(Unico("PROVEEDOR OC"));
        private readonly string glosa = Unico("ORDEN");

        public void Dispose() => ui.Dispose();

        private static DataTable Detalle(FormOrdenCompra form) => (DataTable)Ui.Control<DataGridViewX>(form, "dataGridDetalle").DataSource;

        /// <summary>
        /// The gloss is unique per instance, so Single finds this test's order; the subquery counts
        /// its detail rows.
        /// </summary>
        private DataRow Guardada() => Sql($"SELECT codordencompra, total, idproveedor, (SELECT count(*) FROM detalleordencompra d WHERE d.codordencompra = o.codordencompra) AS items FROM ordencompra o WHERE glosa = '{glosa}'").Rows.Cast<DataRow>().Single();

        [Fact]
        public void RegistraLaOrdenYLaImprime()
        {
            var form = ui.Abrir(new FormOrdenCompra(false));
            Ui.Control<ComboBoxEx>(form, "cbProveedor").SelectedValue = proveedor;
            Ui.Control<TextBoxX>(form, "textGlosa").Text = glosa;
            // Columns in order: code, description, quantity, unit price.
            Detalle(form).Rows.Add("P001", "MONTURA", 2, 10);
            Detalle(form).Rows.Add("P002", "ESTUCHE", 1, 5);

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            DataRow orden = Guardada();
            Assert.Equal(new[] { "Orden de compra " + orden["codordencompra"] + " guardada" }, ui.Mensajes);
            // 2 × 10 + 1 × 5 = 25; count(*) comes back as a long, hence 2L.
            Assert.Equal(new object[] { 25m, proveedor, 2L }, new[] { orden["total"], orden["idproveedor"], orden["items"] });
            // Single fails unless the print action opened exactly one report view.
            var vista = Abrir(() => Ui.Control<ButtonX>(form, "btnImprimir").PerformClick()).Single();
            Assert.Equal("RlOrdenCompra", vista.Reporte);
            Assert.Equal(new[] { "MONTURA", "ESTUCHE" }, Columna(vista.Datos["Origen"], "Descripcion"));
        }

        [Fact]
        public void ModificaUnaOrdenGuardada()
        {
            string codigo = OrdenCompra(proveedor, glosa, ("P001", 2, 10), ("P002", 1, 5));
            var form = new FormOrdenCompra(false);
            // The data is loaded before the form is opened.
            form.LoadDatosModificar(new BlOrdenCompra { CodOrdenCompra = codigo }.GetDatosOrdenCompra(), codigo);
            ui.Abrir(form);
            Assert.Equal(proveedor, Ui.Control<ComboBoxEx>(form, "cbProveedor").SelectedValue);
            // Delete only marks the DataRow as deleted; the second line (1 × 5) must be left out
            // when saving.
            Detalle(form).Rows[1].Delete();

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            // Same code, total 2 × 10 = 20 and one detail line left.
            Assert.Equal(new object[] { codigo, 20m, 1L }, new[] { Guardada()["codordencompra"], Guardada()["total"], Guardada()["items"] });
        }

        [Fact]
        public void SinProductosNoGuardaLaOrden()
        {
            var form = ui.Abrir(new FormOrdenCompra(false));
            Ui.Control<ComboBoxEx>(form, "cbProveedor").SelectedValue = proveedor;
            Ui.Control<TextBoxX>(form, "textGlosa").Text = glosa;

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "Agregue los productos de la orden" }, ui.Mensajes);
            Assert.Equal(0L, Sql($"SELECT count(*) FROM ordencompra WHERE glosa = '{glosa}'").Rows[0][0]);
        }
    }
}
