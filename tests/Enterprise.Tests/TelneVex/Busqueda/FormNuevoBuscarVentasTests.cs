/*
 * Checks the sales search screen: its four kinds of filter, and the menu actions on the sale that
 * is chosen. xUnit builds a new instance for each test, so each test gets its own Ui, its own
 * unique customer suffix and an open cash box. Venta inserts bare sales directly, while
 * Datos.Vender goes through the sales form when a test needs real details and stock. Buscar picks
 * a filter kind, fills in the filter's fields, searches and chooses the first row, and the menu
 * handlers then act on that row. Actions that open dialogs are answered by handlers registered
 * with ui.AlAbrir before the menu item is called.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using Enterprise.Tests.Ralnevex.Ventas;
using Ralnevex.Dialogos;
using Ralnevex.UtilForm;
using TelneVex.Gestion;
using TelneVex.Servicios;
using TelneVex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex.Busqueda
{
    // The sales search: each filter, and the actions on the chosen sale (invoice, delivery, annulment note, annul).
    public class FormNuevoBuscarVentasTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string unico = Datos.Unico();

        public FormNuevoBuscarVentasTests()
        {
            // Venta ties its rows to BlConfiguracion.CIdCajaChica, so a box is opened before any
            // test inserts sales.
            Datos.AbrirCaja();
        }

        public void Dispose()
        {
            // GClaveMaestra is static configuration that the master-key test turns on, so it is
            // reset here for the tests that follow.
            BlConfiguracion.GClaveMaestra = false;
            ui.Dispose();
        }

        // a sale of the current cash box, on the day, not paid unless estadoPago is C
        private string Venta(int dias, string estadoPago, string entrega)
        {
            // The code is "W" plus eight upper-case hex digits. It is also stored as the document
            // number, so the document filter can find it.
            string codigo = "W" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            // The operation date is shifted back by the given number of days, the total is 80, and
            // the sale belongs to customer id 1. The name "CLI " plus the unique suffix is stored
            // on the sale, so the customer filter finds exactly this test's sales.
            Sql("INSERT INTO venta (codigoventa, idcajachica, idcliente, cliente, fechaventa, fechaoperacion, total, estado, estadopago, codigoalmacen,"
                + " codestadoentrega, documento, coddocumento, seriedoc, nrodoc, tipoventa, tipopago) VALUES ('" + codigo + "', " + BlConfiguracion.CIdCajaChica
                + ", 1, 'CLI " + unico + "', now(), now() - interval '" + dias + " days', 80, 'H', '" + estadoPago + "', '001', '" + entrega
                + "', 'TICKET', '12', 'NV01', '" + codigo + "', 'VD', 'CONTADO') RETURNING 1");
            return codigo;
        }

        // the search with the filter of that kind, its controls set, shown; the first sale found chosen
        private string[] Buscar(FormNuevoBuscarVentas form, int tipo, Action<Control> filtro)
        {
            // As used by these tests, index 0 searches the day, 1 the delivery state, 2 the
            // customer and 3 the document. The first control in pFiltros holds the fields of the
            // chosen kind.
            Ui.Control<ComboBox>(form, "cboTipoBusqueda").SelectedIndex = tipo;
            filtro(Ui.Control<Panel>(form, "pFiltros").Controls[0]);
            Ui.Llamar(form, "btnMostrarVentas_Click", null, EventArgs.Empty);
            var grid = Ui.Control<DataGridView>(form, "dgvVentas");
            // Choosing the first row gives the menu actions a sale to act on. When nothing is
            // found, no row is chosen.
            if (grid.Rows.Count > 0) grid.CurrentCell = grid.Rows[0].Cells["CLIENTE"];
            // The result holds every sale code found, not only the chosen one.
            return Columna((DataTable)grid.DataSource, "CODIGOVENTA");
        }

        private FormNuevoBuscarVentas PorCliente(string cliente)
        {
            var form = ui.Abrir(new FormNuevoBuscarVentas());
            Buscar(form, 2, f => Ui.Control<TextBox>(f, "textCliente").Text = cliente);
            return form;
        }

        [Fact]
        public void BuscaPorFechasEstadoClienteYDocumento()
        {
            string hoy = Venta(0, "P", "02"), antes = Venta(10, "P", "02"), pagada = Venta(0, "C", "01");
            var form = ui.Abrir(new FormNuevoBuscarVentas());
            // Raises the row limit so that older rows do not push this test's sales out of the
            // list.
            Ui.Control<TextBox>(form, "txtRegistros").Text = "100";

            string[] delDia = Buscar(form, 0, f => { });
            // Only today's sale that is still pending delivery is expected: the one dated ten days
            // back and the one with state "01" are left out.
            string[] pendientes = Buscar(form, 1, f => Ui.Control<ComboBox>(f, "cbEstadoEntrega").SelectedIndex = 2);
            // "CL" has fewer than three characters, so this search only produces the warning,
            // which is the single message asserted below. Its result is thrown away.
            Buscar(form, 2, f => Ui.Control<TextBox>(f, "textCliente").Text = "CL");
            string[] delCliente = Buscar(form, 2, f => Ui.Control<TextBox>(f, "textCliente").Text = "CLI " + unico);
            // Series NV01 together with the code of the older sale, because Venta stores the code
            // as the document number.
            string[] delDocumento = Buscar(form, 3, f => { Ui.Control<TextBox>(f, "textSerie").Text = "NV01"; Ui.Control<TextBox>(f, "textDocumento").Text = antes; });

            // The day filter uses the operation date, so the sale from ten days back is missing
            // even though it is unpaid.
            Assert.Equal(new[] { true, false, true }, new[] { hoy, antes, pagada }.Select(delDia.Contains));
            Assert.Equal(new[] { true, false, false }, new[] { hoy, antes, pagada }.Select(pendientes.Contains));
            Assert.Equal("Ingrese minimo 3 carácteres", ui.Mensajes.Single());
            // The customer filter ignores dates and payment, so all three sales come back. The
            // order is not checked.
            Assert.Equal(new[] { pagada, antes, hoy }.OrderBy(c => c), delCliente.OrderBy(c => c));
            Assert.Equal(new[] { antes }, delDocumento);
        }

        [Fact]
        public void BuscaAlClientePorSuDniOTelefono()
        {
            string venta = Venta(0, "P", "01");
            int cliente = Datos.Cliente("DNI " + unico);
            // A nine-digit number starting with 9, random so that it is unlikely to belong to any
            // other customer.
            string telefono = "9" + new Random().Next(10000000, 99999999);
            // One batch moves the sale to the new customer, stores the phone, and returns the
            // customer's DNI from its final SELECT.
            string dni = Sql($"UPDATE cliente SET telmovil = '{telefono}' WHERE idcliente = {cliente}; UPDATE venta SET idcliente = {cliente} WHERE codigoventa = '{venta}';"
                + $" SELECT dni FROM cliente WHERE idcliente = {cliente}").Rows[0][0] + "";
            var form = ui.Abrir(new FormNuevoBuscarVentas());

            Assert.Equal(new[] { venta }, Buscar(form, 2, f => Ui.Control<TextBox>(f, "textCliente").Text = dni));
            Assert.Equal(new[] { venta }, Buscar(form, 2, f => Ui.Control<TextBox>(f, "textCliente").Text = telefono));
        }

        [Fact]
        public void FacturaLaVentaCobradaUnaSolaVez()
        {
            int cliente = Datos.Cliente("FACT " + unico);
            Datos.Producto("LUNA " + unico, 5, 50);
            // Two units at a price of 50 make the 100 that is invoiced below.
            string venta = Datos.Vender(ui, "LUNA " + unico, 2, "12", "FACT " + unico)["codigoventa"] + "";
            string nro = Datos.Numero();
            var form = PorCliente("FACT " + unico);
            // The invoice dialog is given document type "01" and a fresh number, and its reply is
            // the "F001-" message.
            ui.AlAbrir<FormFacturar>(f =>
            {
                Ui.Control<ComboBox>(f, "cbDocumento").SelectedValue = "01";
                Ui.Control<TextBox>(f, "textNro").Text = nro;
                Ui.Llamar(f, "btnFacturar_Click", null, EventArgs.Empty);
            });
            // The first call invoices the sale. The second finds nothing left to invoice and gives
            // the final message.
            Abrir(() => Ui.Llamar(form, "tsmFacturar_Click", null, EventArgs.Empty));
            Ui.Llamar(form, "tsmFacturar_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "F001-" + nro + " : Registrado", "No tiene cobros para facturar" }, ui.Mensajes.Skip(ui.Mensajes.Count - 2));
            DataRow factura = Sql($"SELECT f.total, f.idclientefacturado, v.facturacion FROM facturaventa f JOIN venta v ON v.idfactura = f.idfactura WHERE v.codigoventa = '{venta}'").Rows[0];
            // The invoice is for 100, billed to the sale's customer, and the sale is marked with
            // facturacion "S".
            Assert.Equal(new object[] { 100m, cliente, "S" }, factura.ItemArray);
        }

        [Fact]
        public void CobraLaVentaHastaSuSaldoYRecalculaLosTotales()
        {
            string venta = Venta(0, "P", "01");
            var form = PorCliente("CLI " + unico);
            ui.AlAbrir<FormCobroRapido>(f =>
            {
                // The sale's balance is 80. Charging 100 is refused with the message asserted
                // below, and charging 80 then settles the sale.
                foreach (string monto in new[] { "100", "80" })
                {
                    Ui.Control<TextBox>(f, "textMonto").Text = monto;
                    Ui.Control<ButtonX>(f, "btnCobrar").PerformClick();
                }
            });
            Ui.Llamar(form, "tsmCobroRapido_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "El monto a cobrar no puede ser mayor al saldo" }, ui.Mensajes);
            Assert.Equal(80m, Sql($"SELECT sum(monto) FROM operaciones WHERE codigoventa = '{venta}'").Rows[0][0]);
            // After the charge, the screen recalculates the charged total and shows it with two
            // decimals.
            Assert.Equal("80.00", Ui.Control<TextBox>(form, "txtCobrado").Text);
        }

        [Fact]
        public void RegistraLaEntregaDeLosLentes()
        {
            string venta = Venta(0, "P", "01");
            var form = PorCliente("CLI " + unico);
            ui.AlAbrir<FormEntregaOrden>(f =>
            {
                Ui.Control<TextBox>(f, "textObservacion").Text = "RECOGIO EL CLIENTE";
                Ui.Llamar(f, "btnGuardar_Click", null, EventArgs.Empty);
            });
            // Registering the delivery sets state "02" with the text ENTREGADO, and stores the
            // observation in ventaentrega.
            Ui.Llamar(form, "tsmCambiarEstadoEntrega_Click", null, EventArgs.Empty);

            Assert.Equal(new object[] { "02", "ENTREGADO", "RECOGIO EL CLIENTE" },
                Sql($"SELECT v.codestadoentrega, v.entrega, e.observacion FROM venta v JOIN ventaentrega e ON e.codigoventa = v.codigoventa WHERE v.codigoventa = '{venta}'").Rows[0].ItemArray);
        }

        [Fact]
        public void LaNotaDeAnulacionAnulaLaVentaDevuelveElStockYAcreditaLoPagado()
        {
            Datos.Cliente("NOTA " + unico);
            string producto = Datos.Producto("MONTURA " + unico, 5, 60);
            string venta = Datos.Vender(ui, "MONTURA " + unico, 2, "12", "NOTA " + unico)["codigoventa"] + "";
            var form = PorCliente("NOTA " + unico);
            ui.AlAbrir<FormNotaCredito>(f =>
            {
                Ui.Control<TextBox>(f, "textGlosa").Text = "CLIENTE DESISTE";
                Ui.Llamar(f, "btnEmitir_Click", null, EventArgs.Empty);
            });
            Ui.Llamar(form, "tsmNotaAnulacion_Click", null, EventArgs.Empty);

            Assert.StartsWith("Nota de anulación ", ui.Mensajes.Last());
            // Two frames at 60 make 120, recorded both as the note's amount and as noafecto. The
            // sale moves to state "D", and the stock returns to the 5 it had before the sale.
            Assert.Equal(new object[] { 120m, 120m, "D" }, Sql($"SELECT n.monto, n.noafecto, v.estado FROM notacredito n JOIN venta v ON v.codigoventa = n.codigoventa WHERE n.codigoventa = '{venta}'").Rows[0].ItemArray);
            Assert.Equal(5, Datos.Stock(producto));
        }

        [Fact]
        public void AnulaLaVentaSoloConLaClaveMaestra()
        {
            string venta = Venta(0, "P", "01");
            // With group 2 and the master key turned on, annulling first asks for the key through
            // FormValidarClaveMaestra.
            BlConfiguracion.CIdGrupo = 2;
            BlConfiguracion.GClaveMaestra = true;
            var form = PorCliente("CLI " + unico);
            ui.AlAbrir<FormValidarClaveMaestra>(f => { Ui.Control<TextBox>(f, "textClave").Text = "otra"; Ui.Llamar(f, "btnAceptar_Click", null, EventArgs.Empty); });
            Ui.Llamar(form, "btnAnular_Click", null, EventArgs.Empty);
            // The state is read between the two attempts to show that the wrong key left the sale
            // at "H".
            string estado = Sql($"SELECT estado FROM venta WHERE codigoventa = '{venta}'").Rows[0][0] + "";
            ui.AlAbrir<FormValidarClaveMaestra>(f => { Ui.Control<TextBox>(f, "textClave").Text = "maestra"; Ui.Llamar(f, "btnAceptar_Click", null, EventArgs.Empty); });
            Ui.Llamar(form, "btnAnular_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "Clave incorrecta", "Venta Anulada Correctamente" }, ui.Mensajes);
            Assert.Equal(new[] { "H", "D" }, new[] { estado, Sql($"SELECT estado FROM venta WHERE codigoventa = '{venta}'").Rows[0][0] + "" });
        }
    }
}
