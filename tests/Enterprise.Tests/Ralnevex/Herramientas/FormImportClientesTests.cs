/*
 * Tests importing customers from a workbook written with Libro. It has three rows: a person with a
 * DNI, a company with a RUC, and a second person repeating the first DNI. The repeat must be
 * skipped as "YA EXISTE", leaving 2 of 3 imported, and the two stored customers must carry tipo
 * "0" and "1".
 */
using DevComponents.DotNetBar;
using Ralnevex.Herramientas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.Ralnevex.Herramientas.FormImportarExcelTests;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Herramientas
{
    public class FormImportClientesTests
    {
        [Fact]
        public void ImportaLosClientesSinRepetirDocumentos()
        {
            using (var ui = new Ui())
            {
                // Unico supplies values no other run uses, so no stored customer already has
                // either document.
                string dni = Unico("", 8), ruc = "20" + Unico("", 9);
                var form = ui.Abrir(new FormImportClientes());
                form.CargarExcel(Libro(new object[] { "NOMBRES", "APELLIDOPATERNO", "APELLIDOMATERNO", "DNI", "RUC", "DIRECCION", "TELEFONO", "EMAIL" },
                    new object[] { "LUIS", "PEREZ", "ROJAS", dni, "", "AV. UNO 1", "999111222", "luis@correo.pe" },
                    new object[] { "COMERCIAL ANDES SAC", "", "", "", ruc, "AV. DOS 2", "", "" },
                    new object[] { "LUIS ALBERTO", "PEREZ", "ROJAS", dni, "", "", "", "" }));
                Ui.Control<ButtonX>(form, "btnImportar").PerformClick();

                Assert.Equal(new[] { "Clientes importados: 2 de 3" }, ui.Mensajes);
                Assert.Equal(new[] { "IMPORTADO", "IMPORTADO", "YA EXISTE" }, Resultados(form));
                // Ordering by idcliente returns the person before the company, in the order they
                // were imported.
                var clientes = Sql($"SELECT nombres, tipo FROM cliente WHERE dni = '{dni}' OR ruc = '{ruc}' ORDER BY idcliente");
                Assert.Equal(new object[] { "LUIS", "0", "COMERCIAL ANDES SAC", "1" },
                    new[] { clientes.Rows[0][0], clientes.Rows[0][1], clientes.Rows[1][0], clientes.Rows[1][1] });
            }
        }
    }
}
