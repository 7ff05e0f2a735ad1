/*
 * Tests the screen on which warehouse 001 fulfils another warehouse's request. Each test registers
 * a request from 002 to 001 with a Guid in its observation. Atender then opens the screen,
 * searches, picks that request and fulfils it. The outcome is read from the messages and from the
 * stock of both warehouses.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormAtencionPedidosTests : PantallaAlmacen
    {
        private FormAtencionPedidos Atender(string observacion)
        {
            var form = ui.Abrir(new FormAtencionPedidos(new Form()));
            Clic(form, "btnBuscar");
            // The Guid makes the observation match one row; Elegir uses SingleOrDefault, which
            // would throw on two.
            Assert.True(Elegir(form, "Observacion", observacion));
            Clic(form, "btnAtender");
            return form;
        }

        [Fact]
        public void LaMercaderiaSaleDeEsteAlmacenYEntraAlQueLaPidio()
        {
            string luna = Producto("LUNA"), obs = "PEDIDO " + Guid.NewGuid();
            Ingreso(luna, 10, 5);
            Pedido("002", "001", obs, luna, 3);
            var form = Atender(obs);

            Assert.StartsWith("Se atendió el pedido con la salida S0001", Assert.Single(ui.Mensajes));
            Assert.Equal(7m, Stock(luna, "001"));
            Assert.Equal(3m, Stock(luna, "002"));
            Assert.Equal("ATENDIDO", new BlPedidoAlmacen { CodAlmacenPide = "002" }.FillPedidosAlmacen().Select($"Observacion = '{obs}'").Single()["Estado"]);
            // A fulfilled request no longer appears in the search.
            Assert.False(Elegir(form, "Observacion", obs));
            DataTable llegada = new BlProducto { CodigoProducto = luna }.Kardex("002");
            // The receiving warehouse's entry carries the cost of the original receipt, 5.
            Assert.Equal("3 x 5", $"{llegada.Rows[0]["CantEntra"]:0} x {llegada.Rows[0]["PrecioEntra"]:0}");
        }

        [Fact]
        public void NoAtiendeSinStockSuficiente()
        {
            string luna = Producto("LUNA"), obs = "PEDIDO " + Guid.NewGuid();
            Ingreso(luna, 2, 5);
            Pedido("002", "001", obs, luna, 3);
            Atender(obs);

            // A request for 3 against a stock of 2 only gives the message, and neither warehouse's
            // stock moves.
            Assert.Equal(new[] { "Stock insuficiente del producto " + luna + ", stock: 2" }, ui.Mensajes);
            Assert.Equal(0m, Stock(luna, "002"));
            Assert.Equal(2m, Stock(luna, "001"));
        }
    }
}
