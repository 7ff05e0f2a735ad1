/*
 * Tests the promotion form against a product row seeded with Sql, saving promotions through the
 * form's click handler and annulling one with Anular. Results are checked in the grid, including
 * the product description shown beside each promotion, and in the promocion table's estadopromo
 * column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Mantenimiento
{
    public class FormPromocionTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Entorno.Preparar runs before every test
        /// in this class.
        /// </summary>
        public FormPromocionTests() => Entorno.Preparar();

        [Fact]
        public void RegistraDosPromocionesDeUnProductoYAnulaUna()
        {
            string codigo = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Sql("INSERT INTO producto (codigoproducto, descripcion, estado) VALUES ('" + codigo + "', 'LUNA ORGANICA', 'H') RETURNING 1");
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormPromocion());
                // Both passes reuse the same product, a discount of 15 and an end date 30 days
                // ahead; only the description changes.
                foreach (string promo in new[] { "VERANO", "INVIERNO" })
                {
                    Ui.Control<TextBox>(form, "textCodigoProducto").Text = codigo;
                    Ui.Control<TextBox>(form, "textDescripcion").Text = promo;
                    Ui.Control<NumericUpDown>(form, "numDescuento").Value = 15;
                    Ui.Control<DateTimePicker>(form, "dtpFin").Value = DateTime.Today.AddDays(30);
                    Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                }

                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                // Appending "" turns null or non-string cells into strings for the comparison, and
                // it drops the rows that belong to other products.
                var filas = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["CodigoProducto"].Value + "" == codigo).ToList();
                // INVIERNO is expected before VERANO even though it was saved second, so filas[0]
                // is the INVIERNO promotion.
                Assert.Equal(new[] { "INVIERNO", "VERANO" }, filas.Select(r => r.Cells["Descripcion"].Value + ""));
                Assert.Equal("LUNA ORGANICA", filas[0].Cells["Producto"].Value);
                // Annulling INVIERNO makes the concatenated query return INVIERNOD, while the
                // untouched VERANO stays VERANOH.
                grid.CurrentCell = filas[0].Cells[0];
                form.Anular();

                var estados = Sql("SELECT descripcion || estadopromo AS e FROM promocion WHERE codigoproducto = '" + codigo + "' ORDER BY 1");
                Assert.Equal(new[] { "INVIERNOD", "VERANOH" }, Columna(estados, "e"));
            }
        }

        [Fact]
        public void ConUnProductoQueNoExisteNoGuarda()
        {
            string codigo = "X" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormPromocion());
                Ui.Control<TextBox>(form, "textCodigoProducto").Text = codigo;
                Ui.Control<TextBox>(form, "textDescripcion").Text = "NAVIDAD";
                // No discount or date is set, and the form rejects the unknown product code with a
                // message.
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese el código de un producto registrado", ui.Mensajes);
                // No promocion row may be written for the rejected code.
                Assert.Equal(0, Sql("SELECT 1 FROM promocion WHERE codigoproducto = '" + codigo + "'").Rows.Count);
            }
        }
    }
}
