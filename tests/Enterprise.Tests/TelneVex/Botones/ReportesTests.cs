/*
 * Checks the report screens reached from the Reportes menu. Each test builds its own warehouse,
 * customers, sellers and sales through the Reporte and Visor helpers, and sets the date range and
 * warehouse with Filtros. Mostrar returns the table shown on screen, and Imprimir returns the
 * report name, its data sources and its parameters, so both the screen and the printout are
 * compared with figures worked out from the inserted rows. A fresh warehouse keeps other data out
 * of the totals, except in the chart, which is checked by difference.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ralnevex.Reportes;
using TelneVex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Reportes: charts, customer subscriptions, stock-takings, pending sales, sales by seller and specialist, bonuses.
    public class ReportesTests
    {
        /// <summary>
        /// Mayo picks the single row whose Mes is 5 from the chart's grid table and returns the
        /// named series as a decimal. There must be exactly one row for May.
        /// </summary>
        private static decimal Mayo(Form form, string serie) =>
            (decimal)((DataTable)Ui.Control<DataGridView>(form, "dataGrid").DataSource).Rows.Cast<DataRow>().Single(r => (int)r["Mes"] == 5)[serie];

        [Fact]
        public void ElGraficoSumaLaVentaYSuCobroAlMesDelAnio()
        {
            using (var ui = new Ui())
            {
                var form = Boton.Pulsar<FormGraficos>(ui, "bItemGraficos");
                // The year is shared with any other data, so the May totals are read first as a
                // baseline.
                Ui.Control<NumericUpDown>(form, "numAnio").Value = 2033;
                Ui.Llamar(form, "btnMostrar_Click", null, EventArgs.Empty);
                decimal ventas = Mayo(form, "Ventas"), cobros = Mayo(form, "Cobros");
                // As the assertions show, the fourth and fifth arguments are the sale's total and
                // the amount charged. If May already held 1000 sold and 400 charged, the chart
                // must now show 1300 and 520.
                Venta(NuevoAlmacen(), Cliente("GRAFICO"), "2033-05-10", 300, 120);
                Ui.Llamar(form, "btnMostrar_Click", null, EventArgs.Empty);

                form.Refresh();
                Assert.Equal(ventas + 300, Mayo(form, "Ventas"));
                Assert.Equal(cobros + 120, Mayo(form, "Cobros"));
            }
        }

        [Fact]
        public void ImprimeLosClientesRegistradosEnElAlmacenEnElPeriodo()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen(), x = Unico(6);
                // This customer is registered inside April 2024 and buys 200 there. The one
                // inserted next was registered in 2023, so it falls outside the period.
                int nuevo = Nuevo($"INSERT INTO cliente (nombres, apellidop, dni, estado, codigoalmacen, fecharegistro) VALUES ('NUEVO', '{x}', '40000001', 'H', '{almacen}', '2024-04-03') RETURNING idcliente");
                Sql($"INSERT INTO cliente (nombres, apellidop, estado, codigoalmacen, fecharegistro) VALUES ('ANTIGUO', '{x}', 'H', '{almacen}', '2023-01-03') RETURNING 1");
                Venta(almacen, nuevo, "2024-04-05", 200, 0);
                var form = Boton.Pulsar<FormRepSuscripcionClientes>(ui, "bIttenRepClientesVent");
                Filtros(form, "2024-04-01", "2024-04-30", almacen);

                // Single holds because only the customer registered in the period belongs to that
                // warehouse and range.
                DataRow fila = Mostrar(form).Rows.Cast<DataRow>().Single();
                Assert.Equal(200m, fila["Ventas"]);
                var vista = Imprimir(form);
                Assert.Equal("RlClientes", vista.Reporte);
                // The printed Cliente column joins the first name and the surname with a space.
                Assert.Equal(new[] { "NUEVO " + x }, Columna(vista.Datos["Origen"], "Cliente"));
            }
        }

        [Fact]
        public void LosTresReportesDeInventarioSeparanLoContadoDeLoNoContado()
        {
            using (var ui = new Ui())
            {
                // Both products are stocked in the new warehouse, but only "contado" is ever
                // counted, so each report can tell them apart.
                string almacen = NuevoAlmacen(), contado = Producto("LUNA CONTADA", 10, 20), olvidado = Producto("LUNA OLVIDADA", 10, 20);
                Stock(contado, almacen, 5);
                Stock(olvidado, almacen, 2);
                foreach (string fecha in new[] { "2024-07-02", "2024-07-20" })
                {
                    // Two stock-takings in July each count only the "contado" product, so the
                    // period holds two detail rows for it.
                    int inventario = Nuevo($"INSERT INTO inventario (codigoalmacen, idusuario, fechainicio, fechafin) VALUES ('{almacen}', 1, '{fecha}', '{fecha}') RETURNING idinventario");
                    Sql($"INSERT INTO detalleinventario VALUES ({inventario}, '{contado}', 5, 4) RETURNING 1");
                }
                // Each entry holds a button, the report it prints, and the descriptions expected
                // in order. The uncounted report lists the forgotten lens, the general one lists
                // the counted lens once, and the detailed one lists it once per stock-taking.
                var reportes = new[] { ("bItemRepNoInventGen", "RlRepInventGen", "LUNA OLVIDADA"), ("bItemRepInvGen", "RlRepInventGen", "LUNA CONTADA"),
                    ("bItemRepInvDet", "RlRepInvDet", "LUNA CONTADA,LUNA CONTADA") };
                foreach (var (boton, reporte, descripciones) in reportes)
                {
                    var form = Boton.Pulsar<FormRepInventario>(ui, boton);
                    Filtros(form, "2024-07-01", "2024-07-31", almacen);
                    Mostrar(form);
                    var vista = Imprimir(form);

                    Assert.Equal(reporte, vista.Reporte);
                    Assert.Equal(descripciones, string.Join(",", Columna(vista.Datos["Origen"], "Descripcion")));
                    // The printed title must begin with the form's caption in upper case, followed
                    // by " DEL ".
                    Assert.StartsWith(form.Text.ToUpper() + " DEL ", vista.Parametros["Titulo"]);
                }
            }
        }

        [Fact]
        public void VentasPendientesAbreLaCobranzaEnLoPorCobrar()
        {
            using (var ui = new Ui())
                Assert.True(Ui.Control<RadioButton>(Boton.Pulsar<FormRepCobranzaClientes>(ui, "bItemRepVentasPend"), "rbPorCobrar").Checked);
        }

        [Fact]
        public void ImprimeLasVentasDelVendedorConElEspecialistaDeLaGraduacion()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen(), x = Unico(6);
                int cliente = Cliente("PACIENTE " + x);
                int vendedor = Nuevo($"INSERT INTO empleado (nombres, apellidos, isvendedor) VALUES ('VENDE', '{x}', 'S') RETURNING idempleado");
                int especialista = Nuevo($"INSERT INTO especialista (nombres, apellidos) VALUES ('OPTO', '{x}') RETURNING idespecialista");
                int graduacion = Nuevo($"INSERT INTO graduacion (idcliente, idespecialista, fecha) VALUES ({cliente}, {especialista}, '2024-08-01') RETURNING idgraduacion");
                // The sale worth 350 with 100 charged leaves a balance of 250. Only that sale is
                // given the seller and the prescription, so the 90 sale drops out of the seller
                // filter.
                string suya = Venta(almacen, cliente, "2024-08-02", 350, 100), otra = Venta(almacen, cliente, "2024-08-03", 90, 0);
                Sql($"UPDATE venta SET idvendedor = {vendedor}, idgraduacion = {graduacion} WHERE codigoventa = '{suya}' RETURNING 1");
                var form = Boton.Pulsar<FormRepVendedorEspecialista>(ui, "bItemRepVentGrad");
                Filtros(form, "2024-08-01", "2024-08-31", almacen);
                Ui.Control<ComboBox>(form, "cbVendedor").SelectedValue = vendedor;

                // Only the sale linked to the chosen seller is listed.
                Assert.Single(Mostrar(form).Rows);
                var vista = Imprimir(form);
                Assert.Equal("RepVentasPacientesGrad", vista.Reporte);
                DataRow fila = vista.Datos["Origen"].Rows.Cast<DataRow>().Single();
                Assert.Equal("OPTO " + x, fila["Especialista"]);
                Assert.Equal(250m, fila["Saldo"]);
            }
        }

        [Fact]
        public void ImprimeElBonoQueAlcanzaElVendedorConSusVentas()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen(), x = Unico(6);
                int cliente = Cliente("BONO " + x);
                int vendedor = Nuevo($"INSERT INTO empleado (nombres, apellidos, isvendedor) VALUES ('VENDE', '{x}', 'S') RETURNING idempleado");
                // These are two goal tiers for the seller: the base tier with goal 1000 and value
                // 50, and a second tier with goal 2000 and value 120.
                Sql($"INSERT INTO comision (codestablecimiento, meta, porcentajemeta, isbase, idvendedor, valorcomision) VALUES " +
                    $"('{almacen}', 1000, 100, 'S', {vendedor}, 50), ('{almacen}', 2000, 100, 'N', {vendedor}, 120) RETURNING 1");
                // Each sale is created and then given to the seller. The two February sales add up
                // to 1500, and the March 900 falls outside the range.
                foreach (var (fecha, total) in new[] { ("2024-02-05", 1000), ("2024-02-20", 500), ("2024-03-01", 900) })
                    Sql($"UPDATE venta SET idvendedor = {vendedor} WHERE codigoventa = '{Venta(almacen, cliente, fecha, total, 0)}' RETURNING 1");
                var form = Boton.Pulsar<FormRepBonos>(ui, "bItemComisiones");
                Filtros(form, "2024-02-01", "2024-02-29", almacen);

                DataRow fila = Mostrar(form).Rows.Cast<DataRow>().Single();
                // Worked example: 1000 + 500 = 1500 over 2 sales gives an average of 750. 1500
                // reaches the 1000 goal but not the 2000 one, so the goal is 1000, the achievement
                // is 1500 / 1000 = 150 percent, and the bonus is that tier's 50.
                Assert.Equal(new object[] { 1500m, 2L, 750m, 1000m, 150m, 50m },
                    new[] { "MONTO", "OPERACIONES", "VALOR_PROMEDIO", "META", "LOGRO", "BONO" }.Select(c => fila[c]));
                var vista = Imprimir(form);
                Assert.Equal("RlReportCobranzasvendedor", vista.Reporte);
                // The printout carries the seller's name in the CodigoProducto column of its data
                // source.
                Assert.Equal(new[] { "VENDE " + x }, Columna(vista.Datos["Origen"], "CodigoProducto"));
            }
        }
    }
}
