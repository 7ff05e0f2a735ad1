/*
 * Covers the three screens that turn a supplier's purchases into a facturacompra row: from chosen
 * entry notes, from a purchase order, or with a typed total. Each test instance creates its own
 * supplier and a random six-digit document number, and Cabecera fills the same header control on
 * every screen. Factura then finds the saved document by that number and supplier, so each test
 * asserts on its own row only.
 */
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Compras;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Compras
{
    // Facturar Notas de Ingreso, Facturar Ordenes de Compra and Facturas Varias: the supplier's purchase document saved.
    public class FormFacturasCompraTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string proveedor = Unico("PROVEEDOR FACT");
        private readonly int idProveedor;
        /// <summary>
        /// Random from 100000 to 999999, so reruns normally save under a new number; Factura relies
        /// on the number and supplier pair being unique.
        /// </summary>
        private readonly string nro = new Random().Next(100000, 999999) + "";

        public FormFacturasCompraTests()
        {
            idProveedor = Proveedor(proveedor);
        }

        public void Dispose() => ui.Dispose();

        /// <summary>
        /// Shared by all three screens: each has a header control named cabecera with supplier,
        /// series and number fields.
        /// </summary>
        private static void Cabecera(object form, int idProveedor, string nro)
        {
            var cabecera = Ui.Control<UCCabeceraCompra>(form, "cabecera");
            Ui.Control<ComboBoxEx>(cabecera, "cbProveedor").SelectedValue = idProveedor;
            Ui.Control<TextBoxX>(cabecera, "textSerie").Text = "F001";
            Ui.Control<TextBoxX>(cabecera, "textNro").Text = nro;
        }

        private DataRow Factura() => Sql($"SELECT * FROM facturacompra WHERE nro = '{nro}' AND idproveedor = {idProveedor}").Rows.Cast<DataRow>().Single();

        private static DataGridViewX Buscar(object form, string texto)
        {
            Ui.Control<TextBoxX>(form, "textBuscar").Text = texto;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            return Ui.Control<DataGridViewX>(form, "dataGrid");
        }

        [Fact]
        public void FacturaLasNotasDeIngresoElegidas()
        {
            string[] notas = { NotaIngreso(idProveedor, 100), NotaIngreso(idProveedor, 50) };
            // A third note is created but not selected, to show that only selected rows are
            // billed.
            NotaIngreso(idProveedor, 70);
            var form = ui.Abrir(new FormFactNI(0));
            var grid = Buscar(form, proveedor);
            foreach (string nota in notas)
                grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["CodigoMovimiento"].Value + "" == nota).Selected = true;
            Cabecera(form, idProveedor, nro);

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "Factura de compra guardada" }, ui.Mensajes);
            DataRow factura = Factura();
            // The total is the sum of the selected notes: 100 + 50 = 150, with the 70 left out;
            // type N and payment state P.
            Assert.Equal(new object[] { "N", 150m, "P" }, new[] { factura["tipocompra"], factura["total"], factura["estadopago"] });
            // ORDER BY sorts the codes, so the expected array matches only while the codes sort in
            // creation order.
            Assert.Equal(notas, Columna(Sql($"SELECT codigomovimiento FROM movimiento WHERE idfacturacompra = {factura["idfactura"]} ORDER BY 1"), "codigomovimiento"));
        }

        [Fact]
        public void SinNotasElegidasNoFactura()
        {
            var form = ui.Abrir(new FormFactNI(0));
            // A random text finds no notes, so nothing can be selected.
            Buscar(form, Unico("NADA"));
            Cabecera(form, idProveedor, nro);

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "Seleccione las notas de ingreso a facturar" }, ui.Mensajes);
        }

        [Fact]
        public void FacturaUnaOrdenDeCompraConSuDetalle()
        {
            string orden = OrdenCompra(idProveedor, "FACTURAR", ("P001", 2, 10), ("P002", 1, 5));
            var form = ui.Abrir(new FormFactOC(0));
            Elegir(Buscar(form, orden), "CodOrdenCompra", orden);
            Cabecera(form, idProveedor, nro);

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            DataRow factura = Factura();
            // The total comes from the order detail: 2 × 10 + 1 × 5 = 25, saved with type O.
            Assert.Equal(new object[] { "O", 25m }, new[] { factura["tipocompra"], factura["total"] });
            // The order is linked back to the new invoice id.
            Assert.Equal(factura["idfactura"], Sql($"SELECT idfactura FROM ordencompra WHERE codordencompra = '{orden}'").Rows[0][0]);
            Assert.Equal(new[] { "P001", "P002" }, Columna(Sql($"SELECT codigoproducto FROM detallefacturacompra WHERE idfacturacompra = {factura["idfactura"]} ORDER BY 1"), "codigoproducto"));
        }

        [Fact]
        public void RegistraUnDocumentoDeGastosVarios()
        {
            var form = ui.Abrir(new FormDocCompraVarios(0));
            Cabecera(form, idProveedor, nro);
            // This screen has no detail lines; the total is typed into the header.
            Ui.Control<TextBoxX>(Ui.Control<UCCabeceraCompra>(form, "cabecera"), "textTotal").Text = "80";

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "Documento de compra guardado" }, ui.Mensajes);
            // Type V, the typed total and state H.
            Assert.Equal(new object[] { "V", 80m, "H" }, new[] { Factura()["tipocompra"], Factura()["total"], Factura()["estado"] });
        }

        [Fact]
        public void SinNumeroNoGuardaElDocumento()
        {
            var form = ui.Abrir(new FormDocCompraVarios(0));
            // An empty number must produce the number message.
            Cabecera(form, idProveedor, "");

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            Assert.Equal(new[] { "Ingrese el número del documento" }, ui.Mensajes);
        }
    }
}
