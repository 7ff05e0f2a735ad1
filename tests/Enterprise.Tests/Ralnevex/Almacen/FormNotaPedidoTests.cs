/*
 * Tests the screen that asks another warehouse for goods. A request is built from lines with code
 * and quantity only, then saved. It is read back from the list of 001's requests and by its id. A
 * second test checks that saving with no lines writes nothing.
 */
using System;
using System.Data;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormNotaPedidoTests : PantallaAlmacen
    {
        [Fact]
        public void PideProductosAOtroAlmacen()
        {
            string luna = Producto("LUNA"), estuche = Producto("ESTUCHE"), obs = "PEDIDO " + Guid.NewGuid();
            var form = ui.Abrir(new FormNotaPedido());
            // Warehouse 002 is the one asked; its name appears in the saved message and in
            // AlmacenAtiende.
            Ui.Control<ComboBoxEx>(form, "cbAlmacen").SelectedValue = "002";
            Ui.Control<TextBoxX>(form, "textObservacion").Text = obs;
            // Request lines carry no price, so Linea leaves the price box alone.
            Linea(form, luna, "5");
            Linea(form, estuche, "2");
            Clic(form, "btnGuardar");

            Assert.Equal(new[] { "Se registró el pedido a SUCURSAL AREQUIPA" }, ui.Mensajes);
            // The Guid in the observation picks out this request among 001's requests.
            DataRow pedido = new BlPedidoAlmacen { CodAlmacenPide = "001" }.FillPedidosAlmacen().Select($"Observacion = '{obs}'").Single();
            // A new request is pending.
            Assert.Equal("SUCURSAL AREQUIPA PENDIENTE", pedido["AlmacenAtiende"] + " " + pedido["Estado"]);
            DataTable lineas = new BlPedidoAlmacen { IdPedidoAlmacen = (int)pedido["IdPedidoAlmacen"] }.GetNotaPedido();
            // The lines come back in the order they were added, with quantities shown without
            // decimals.
            Assert.Equal(new[] { luna + " 5", estuche + " 2" }, lineas.Rows.Cast<DataRow>().Select(r => $"{r["CodigoProducto"]} {r["Cant"]:0}").ToArray());
        }

        [Fact]
        public void SinProductosNoRegistraElPedido()
        {
            // The request count before and after shows that no request was stored.
            object antes = Sql("SELECT count(*) FROM pedidoalmacen").Rows[0][0];
            var form = ui.Abrir(new FormNotaPedido());
            Clic(form, "btnGuardar");

            Assert.Equal(new[] { "Agregue al menos un producto" }, ui.Mensajes);
            Assert.Equal(antes, Sql("SELECT count(*) FROM pedidoalmacen").Rows[0][0]);
        }
    }
}
