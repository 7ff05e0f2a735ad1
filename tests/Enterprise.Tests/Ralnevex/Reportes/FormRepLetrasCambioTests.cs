/*
 * Checks the bills-of-exchange report for January 2025. Three letras on one invoice are inserted
 * for a new customer, and rows are filtered by that customer's name to exclude other data.
 */
using System.Linq;
using Ralnevex.Reportes;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepLetrasCambioTests
    {
        [Fact]
        public void ImprimeLasLetrasPendientesQueVencenHastaLaFecha()
        {
            using (var ui = new Ui())
            {
                string nombre = "ELENA" + Unico(4);
                int cliente = Cliente(nombre);
                int factura = Nuevo("INSERT INTO facturaventa (codventa, serie, nro, total) VALUES ('VL01', 'F002', '000045', 900) RETURNING idfactura");
                // L-1 is 'P' and due in January, L-2 is 'C', and L-3 falls in February, so only
                // L-1 is expected.
                Sql("INSERT INTO letra (nroletra, idfactura, vencimiento, monto, refgirador, idcliente, estado) VALUES " +
                    $"('L-1', {factura}, '2025-01-10', 300, 'PRIMERA', {cliente}, 'P'), ('L-2', {factura}, '2025-01-20', 300, 'SEGUNDA', {cliente}, 'C'), " +
                    $"('L-3', {factura}, '2025-02-10', 300, 'TERCERA', {cliente}, 'P') RETURNING 1");
                var form = ui.Abrir(new FormRepLetrasCambio());
                Filtros(form, "2025-01-01", "2025-01-31");

                Assert.Equal(new[] { "L-1" }, Mostrar(form).Select($"Cliente = '{nombre} PRUEBA'").Select(f => f["NroLetra"] + ""));
                var vista = Imprimir(form);

                Assert.Equal("RepLetrasCambio", vista.Reporte);
                var mia = vista.Datos["Origen"].Select($"Cliente = '{nombre} PRUEBA'").Single();
                // Documento joins the serie and number with a hyphen, and Total shows the letra's
                // 300, not the invoice's 900.
                Assert.Equal(new[] { "VL01", "F002-000045", "300.00", "PRIMERA" }, new[] { mia["CodVta"], mia["Documento"], mia["Total"], mia["Referencia"] });
            }
        }
    }
}
