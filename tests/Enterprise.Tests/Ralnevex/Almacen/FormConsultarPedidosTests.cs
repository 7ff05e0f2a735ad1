/*
 * Tests the screen that lists the requests made by warehouse 001. It checks the chosen request's
 * status and lines, then prints it and checks the report data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormConsultarPedidosTests : PantallaAlmacen
    {
        [Fact]
        public void MuestraLosPedidosConSuEstadoYImprimeElElegido()
        {
            string luna = Producto("LUNA"), obs = "PEDIDO " + Guid.NewGuid();
            // A request made by 001 to 002, which should appear on the list.
            Pedido("001", "002", obs, luna, 4);
            Pedido("002", "001", obs + " DE OTRO ALMACEN", luna, 1);
            var form = ui.Abrir(new FormConsultarPedidos());
            Clic(form, "btnBuscar");

            // The request made by 002 is not listed, because the screen shows only this
            // warehouse's requests.
            Assert.False(Elegir(form, "Observacion", obs + " DE OTRO ALMACEN"));
            Assert.True(Elegir(form, "Observacion", obs));
            // Pedido stores Estado "P", and the grid shows it as "PENDIENTE".
            Assert.Equal("PENDIENTE", Grid(form).CurrentRow.Cells["Estado"].Value);
            Assert.Equal(new[] { luna + " 4" }, Grid(form, "dataGridDetalle").Rows.Cast<DataGridViewRow>()
                .Select(r => $"{r.Cells["CodigoProducto"].Value} {r.Cells["Cant"].Value:0}").ToArray());
            // Abrir collects the report views opened by the click; exactly one is expected.
            var vista = Assert.Single(Abrir(() => Clic(form, "btnImprimir")));
            Assert.Equal("RlNotaPedido", vista.Reporte);
            // The report's "Origen" table holds the chosen request's lines.
            Assert.Equal(new[] { luna }, Columna(vista.Datos["Origen"], "CodigoProducto"));
        }
    }
}
