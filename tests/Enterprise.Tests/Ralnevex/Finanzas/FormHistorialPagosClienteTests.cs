/*
 * Tests the customer payment history form. A sale and its full payment are recorded through the
 * business layer, and the customer is chosen through the customer finder the form opens. The
 * listed payment is then printed as a receipt. A second test checks the message given when
 * printing with nothing chosen.
 */
using System;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Operaciones Clientes: a customer picked in the customer finder, his payments listed and a receipt printed.
    public class FormHistorialPagosClienteTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        [Fact]
        public void MuestraLosPagosDelClienteEImprimeElRecibo()
        {
            string cliente = Unico("CLIENTE HISTORIAL");
            // A sale of 90 for a customer with a unique name, so the finder matches only this
            // customer.
            string venta = Venta(Cliente(cliente), 90);
            // The payment is tied to the sale by CodigoVenta and covers its full 90.
            var pago = new BlOperaciones { Concepto = "COBRO NOTA DE VENTA", Tipo = "I", Monto = 90, AfectaCaja = "S", CodigoTipoOperacion = "01",
                Documento = "", Estado = "H", FechaOperacion = DateTime.Now, FechaRegistro = DateTime.Now, FechaModificacion = DateTime.Now,
                Responsable = "CAJERO", CodigoVenta = venta, CodNotaCredito = "", IdCajaBanco = 1, IdFormaPago = 1 };
            // addOperaciones must return a nonzero value before the form is used.
            Assert.NotEqual(0, pago.addOperaciones());
            var form = ui.Abrir(new FormHistorialPagosCliente());
            // The callback is registered before btnCliente is clicked. It fills in the finder's
            // search, runs it and selects the match.
            ui.AlAbrir<FormBuscarClientes>(f =>
            {
                Ui.Control<TextBoxX>(f, "textBuscar").Text = cliente;
                Ui.Control<ButtonX>(f, "buttonBuscar").PerformClick();
                Ui.Control<ButtonX>(f, "buttonSeleccionar").PerformClick();
            });

            Ui.Control<ButtonX>(form, "btnCliente").PerformClick();

            Assert.Equal(new[] { "COBRO NOTA DE VENTA" }, Valores(Ui.Control<DataGridViewX>(form, "dataGrid"), "Concepto"));
            var recibo = Abrir(() => Ui.Control<ButtonX>(form, "btnImprimir").PerformClick()).Single();
            Assert.Equal("RlReciboCaja", recibo.Reporte);
            // The receipt's "Origen" table must hold one row, with the amount 90 written as
            // "90.00" in its fourth column.
            Assert.Equal("90.00", recibo.Datos["Origen"].Rows.Cast<System.Data.DataRow>().Single()[3] + "");
        }

        [Fact]
        public void SinClienteNoImprime()
        {
            // No customer is chosen before printing.
            var form = ui.Abrir(new FormHistorialPagosCliente());

            Ui.Control<ButtonX>(form, "btnImprimir").PerformClick();

            Assert.Equal(new[] { "Seleccione la operación a imprimir" }, ui.Mensajes);
        }
    }
}
