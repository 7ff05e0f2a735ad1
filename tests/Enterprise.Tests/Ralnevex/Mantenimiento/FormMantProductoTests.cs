/*
 * Builds a family, line, category and brand straight in the database, registers two products with
 * them through FormMantProducto, and changes the price of one. The check covers the old price and
 * the single model the two saves share. A second test checks that a missing description stores
 * nothing.
 */
using System;
using System.Windows.Forms;
using Ralnevex.Mantenimiento;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Mantenimiento
{
    public class FormMantProductoTests
    {
        /// <summary>
        /// Prepares the shared test environment before each test.
        /// </summary>
        public FormMantProductoTests() => Entorno.Preparar();

        /// <summary>
        /// Returns the first column of the first row as an int, for the INSERT ... RETURNING
        /// statements below.
        /// </summary>
        private static int Id(string sql) => Convert.ToInt32(Sql(sql).Rows[0][0]);

        [Fact]
        public void RegistraDosProductosClasificadosYCambiaElPrecioDeUno()
        {
            string s = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Each level points to the one above: the line to the family and the category to the
            // line. The brand stands on its own.
            int familia = Id("INSERT INTO familia (nombrefamilia) VALUES ('OPTICA " + s + "') RETURNING idfamilia");
            int linea = Id("INSERT INTO linea (nombrelinea, idfamilia) VALUES ('MONTURAS " + s + "', " + familia + ") RETURNING idlinea");
            int categoria = Id("INSERT INTO categoria (nombrecategoria, idlinea) VALUES ('METAL " + s + "', " + linea + ") RETURNING idcategoria");
            int marca = Id("INSERT INTO marca (nombremarca) VALUES ('RAYBAN " + s + "') RETURNING idmarca");
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantProducto());
                foreach (string nombre in new[] { "AVIADOR " + s, "CLUBMASTER " + s })
                {
                    Ui.Control<TextBox>(form, "textDescripcion").Text = nombre;
                    // Set from family down to category, following the order of the hierarchy.
                    Ui.Control<ComboBox>(form, "cbFamilia").SelectedValue = familia;
                    Ui.Control<ComboBox>(form, "cbLinea").SelectedValue = linea;
                    Ui.Control<ComboBox>(form, "cbCategoria").SelectedValue = categoria;
                    Ui.Control<ComboBox>(form, "cbMarca").SelectedValue = marca;
                    Ui.Control<TextBox>(form, "textModelo").Text = "RB3025";
                    Ui.Control<NumericUpDown>(form, "numPVenta").Value = 250;
                    Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                }

                Ui.Control<TextBox>(form, "textBuscar").Text = s;
                form.Mostrar();
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("RAYBAN " + s, grid.Rows[0].Cells["NombreMarca"].Value);
                Assert.Equal("METAL " + s, grid.Rows[1].Cells["NombreCategoria"].Value);
                // No unit was chosen, so the product is saved with UNIDAD.
                Assert.Equal("UNIDAD", grid.Rows[1].Cells["Unidad"].Value);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                form.Modificar();
                Ui.Control<NumericUpDown>(form, "numPVenta").Value = 199.9m;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                // pventaantes should hold the price from before the change. The model count shows
                // whether the two saves with RB3025 under the same brand made one model or two.
                var producto = Sql("SELECT pventa, pventaantes, idfamilia, (SELECT count(*) FROM modelo WHERE idmarca = " + marca + ") AS modelos " +
                    "FROM producto WHERE descripcion = 'CLUBMASTER " + s + "'").Rows[0];
                // count(*) comes back as a long, hence 1L.
                Assert.Equal(new object[] { 199.9m, 250m, familia, 1L }, producto.ItemArray);
            }
        }

        [Fact]
        public void SinDescripcionNoGuarda()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantProducto());
                // The total count is compared as text before and after the failed save.
                string antes = Sql("SELECT count(*) FROM producto").Rows[0][0] + "";
                Ui.Control<NumericUpDown>(form, "numPVenta").Value = 10;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Contains("Ingrese la descripción del producto", ui.Mensajes);
                Assert.Equal(antes, Sql("SELECT count(*) FROM producto").Rows[0][0] + "");
            }
        }
    }
}
