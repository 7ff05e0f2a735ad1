/*
 * Checks the report that compares stored stock with November 2024 movements for one warehouse.
 * With chkSoloDiferencias checked, the printed report is limited to products whose stock does not
 * match.
 */
using System.Windows.Forms;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepCompaProdMovTests
    {
        [Fact]
        public void ImprimeSoloLosProductosCuyoStockNoCuadraConSusMovimientos()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen(), cuadra = Producto("FUNDA", 3, 9), descuadra = Producto("CORDON", 1, 4);
                // FUNDA's stock of 6 equals its 10 entries minus 4 exits, while CORDON has stock 9
                // against a single entry of 5.
                Stock(cuadra, almacen, 6);
                Stock(descuadra, almacen, 9);
                Movimiento(almacen, "E", "2024-11-02", cuadra, 10, 3);
                Movimiento(almacen, "S", "2024-11-03", cuadra, 4, 3);
                Movimiento(almacen, "E", "2024-11-04", descuadra, 5, 1);
                var form = ui.Abrir(new FormRepCompaProdMov());
                Filtros(form, "2024-11-01", "2024-11-30", almacen);

                // With the check box unchecked, both products are listed.
                Assert.Equal(2, Mostrar(form).Rows.Count);
                Ui.Control<CheckBox>(form, "chkSoloDiferencias").Checked = true;
                var vista = Imprimir(form);

                Assert.Equal("RepCompara", vista.Reporte);
                // Only CORDON, whose stock does not match, is printed.
                Assert.Equal(new[] { descuadra }, Columna(vista.Datos["Origen"], "CodigoProducto"));
                Assert.Equal(new[] { "5" }, Columna(vista.Datos["Origen"], "Diferencia"));
            }
        }
    }
}
