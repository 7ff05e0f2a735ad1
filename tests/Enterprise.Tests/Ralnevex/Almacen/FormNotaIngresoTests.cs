/*
 * Tests the goods-receipt note screen. Lines are typed with code, quantity and price, then saved
 * under an observation. The stock, the kardex cost and the cleared grid are checked afterwards. A
 * second test checks that an unknown code is never added and that an empty note writes no
 * movement.
 */
using System;
using BusinessLayer;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormNotaIngresoTests : PantallaAlmacen
    {
        [Fact]
        public void IngresoSubeElStockYQuedaEnElKardexConSuCosto()
        {
            string luna = Producto("LUNA AR"), estuche = Producto("ESTUCHE");
            // An earlier stock of 2 makes the total 2 + 10 = 12 and places the new entry in the
            // kardex's second row.
            Ingreso(luna, 2, 5);
            var form = ui.Abrir(new FormNotaIngreso());
            Linea(form, luna, "10", "5.5");
            Linea(form, estuche, "3", "2");
            Ui.Control<TextBoxX>(form, "textObservacion").Text = "COMPRA PROVEEDOR";
            Clic(form, "btnGuardar");

            Assert.StartsWith("Se registró la nota de ingreso E0001", Assert.Single(ui.Mensajes));
            Assert.Equal(12m, Stock(luna));
            Assert.Equal(3m, Stock(estuche));
            var kardex = new BlProducto { CodigoProducto = luna }.Kardex("001");
            Assert.Equal(2, kardex.Rows.Count);
            // The entry's total is its quantity times its price: 10 x 5.5 = 55.
            Assert.Equal(55m, Convert.ToDecimal(kardex.Rows[1]["TotalEntra"]));
            // The kardex detail ends with the note's observation.
            Assert.EndsWith("COMPRA PROVEEDOR", kardex.Rows[1]["Detalle"] + "");
            // The line grid is emptied after a successful save.
            Assert.Empty(Grid(form).Rows);
        }

        [Fact]
        public void ProductoDesconocidoNoSeAgregaYSinProductosNoSeRegistra()
        {
            // The movement count is taken before and after to prove that nothing was written.
            object antes = Sql("SELECT count(*) FROM movimiento").Rows[0][0];
            var form = ui.Abrir(new FormNotaIngreso());
            // The unknown code is refused with a message, so the note has no lines when it is
            // saved.
            Linea(form, "NO-EXISTE", "1", "1");
            Clic(form, "btnGuardar");

            Assert.Equal(new[] { "No existe el producto NO-EXISTE", "Agregue al menos un producto" }, ui.Mensajes);
            Assert.Equal(antes, Sql("SELECT count(*) FROM movimiento").Rows[0][0]);
        }
    }
}
