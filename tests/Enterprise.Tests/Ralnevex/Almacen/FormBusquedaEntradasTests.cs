/*
 * Tests the search screen for goods receipts. Buscar searches, picks a row by its observation and
 * reads the detail grid. The goods-issue search test imports Buscar statically and reuses it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormBusquedaEntradasTests : PantallaAlmacen
    {
        /// <summary>Searches the form's movements, picks the one with the observation and gives back its lines as "code x quantity".</summary>
        public static string[] Buscar(Form form, string observacion)
        {
            Clic(form, "btnBuscar");
            // Null means the observation is not among the listed rows. The row is picked before
            // the detail grid is read.
            if (!Elegir(form, "Observacion", observacion)) return null;
            // Quantities are formatted with no decimals, so a line reads "code x 5".
            return Grid(form, "dataGridDetalle").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["CodigoProducto"].Value + " x " + Convert.ToDecimal(r.Cells["Cantidad"].Value).ToString("0")).ToArray();
        }

        [Fact]
        public void MuestraLosIngresosYLosProductosDelElegido()
        {
            string luna = Producto("LUNA"), obs = "INGRESO " + Guid.NewGuid();
            Ingreso(luna, 5, 3, observacion: obs);
            // A second receipt with a different observation checks that only the chosen receipt's
            // lines come back.
            Ingreso(luna, 2, 3, observacion: obs + " OTRO");
            Salida(luna, 1, "SALIDA " + obs);
            var form = ui.Abrir(new FormBusquedaEntradas());

            // Goods issues are not listed here, so the issue's observation finds nothing.
            Assert.Null(Buscar(form, "SALIDA " + obs));
            Assert.Equal(new[] { luna + " x 5" }, Buscar(form, obs));
            Assert.Empty(ui.Mensajes);
        }
    }
}
