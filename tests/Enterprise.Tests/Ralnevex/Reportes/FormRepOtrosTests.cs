/*
 * Checks the valued sales-detail report for December 2024. Each product line of an invoiced sale
 * is printed with its invoice number and customer.
 */
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepOtrosTests
    {
        [Fact]
        public void ValorizaCadaProductoVendidoConSuFactura()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen();
                int cliente = Cliente("PEDRO");
                string montura = Producto("MONTURA OVAL", 50, 120), luna = Producto("LUNA BLUE", 35, 90);
                // The first sale has one MONTURA OVAL and two LUNA BLUE, and it is the sale given
                // invoice F001-000123 below.
                string venta = Venta(almacen, cliente, "2024-12-04", 300, 300, "C", "H", (montura, 1, 120, 50), (luna, 2, 90, 35));
                // The second sale, passed with 'P' and 'D', has a single LUNA BLUE line, and that
                // line is not expected in the printed data.
                Venta(almacen, cliente, "2024-12-05", 90, 0, "P", "D", (luna, 1, 90, 35));
                Sql($"INSERT INTO facturaventa (codventa, serie, nro, total) VALUES ('{venta}', 'F001', '000123', 300) RETURNING 1");
                var form = ui.Abrir(new FormRepOtros());
                Filtros(form, "2024-12-01", "2024-12-31", almacen);

                Assert.Equal(2, Mostrar(form).Rows.Count);
                var vista = Imprimir(form);

                Assert.Equal("RepVtaDetValorizado", vista.Reporte);
                // Only the first sale's two lines are printed, in the order they were added.
                Assert.Equal(new[] { "MONTURA OVAL", "LUNA BLUE" }, Columna(vista.Datos["Origen"], "Descripcion"));
                Assert.Equal(new[] { "1.00", "2.00" }, Columna(vista.Datos["Origen"], "Cantidad"));
                // Both lines share the invoice, shown as serie-number.
                Assert.Equal(new[] { "F001-000123", "F001-000123" }, Columna(vista.Datos["Origen"], "Factura"));
                Assert.Equal(new[] { "PEDRO PRUEBA", "PEDRO PRUEBA" }, Columna(vista.Datos["Origen"], "Cliente"));
            }
        }
    }
}
