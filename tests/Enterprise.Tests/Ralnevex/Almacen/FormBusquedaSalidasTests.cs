/*
 * Tests the goods-issue search screen with the Buscar helper from the receipt search tests.
 */
using System;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.Ralnevex.Almacen.FormBusquedaEntradasTests;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormBusquedaSalidasTests : PantallaAlmacen
    {
        [Fact]
        public void MuestraLasSalidasYLosProductosDeLaElegida()
        {
            string luna = Producto("LUNA"), obs = "SALIDA " + Guid.NewGuid();
            // The receipt shares the observation. Elegir would throw if both rows were listed, so
            // receipts must stay off this screen.
            Ingreso(luna, 5, 3, observacion: obs);
            Salida(luna, 4, obs);
            var form = ui.Abrir(new FormBusquedaSalidas());

            // Only the issue of 4 comes back, not the receipt of 5.
            Assert.Equal(new[] { luna + " x 4" }, Buscar(form, obs));
            Assert.Empty(ui.Mensajes);
        }
    }
}
