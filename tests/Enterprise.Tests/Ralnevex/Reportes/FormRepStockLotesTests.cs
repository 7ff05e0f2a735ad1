/*
 * Checks that the stock-by-lot screen lists only products moved within the chosen lot. A lot's
 * stock is what entered it minus what left it, so 10 in and 4 out of the lot print as 6.00.
 */
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepStockLotesTests
    {
        [Fact]
        public void StockDelLoteEsLoQueEntroMenosLoQueSalio()
        {
            using (var ui = new Ui())
            {
                string nombre = "LOTE " + Unico(6), producto = Producto("LENTE DE CONTACTO", 30, 80), otro = Producto("SOLUCION", 8, 20);
                int lote = Nuevo($"INSERT INTO lote (nombrelote, fecha, estadolote) VALUES ('{nombre}', '2024-10-01', 'A') RETURNING idlote");
                Movimiento("001", "E", "2024-10-02", producto, 10, 30, lote);
                Movimiento("001", "S", "2024-10-05", producto, 4, 30, lote);
                // An entry of another product with no lot, which must stay out of the lot's
                // listing.
                Movimiento("001", "E", "2024-10-06", otro, 6, 8);
                var form = ui.Abrir(new FormRepStockLotes());
                // The lot is chosen by its id.
                Ui.Control<ComboBox>(form, "cbLote").SelectedValue = lote;

                Assert.Equal(new[] { producto }, Columna(Mostrar(form), "Codigo"));
                var vista = Imprimir(form);

                // Lots print with the same grouped-stock layout the grouped warehouse report uses.
                Assert.Equal("RepStockProductoGroup", vista.Reporte);
                // The parameter adds "LOTE " before the lot's name, which itself starts with LOTE,
                // so the prefix appears twice.
                Assert.Equal("LOTE " + nombre, vista.Parametros["Almacen"]);
                Assert.Equal(new[] { "6.00" }, Columna(vista.Datos["Origen"], "Stock"));
            }
        }
    }
}
