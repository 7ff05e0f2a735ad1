/*
 * Tests the customer account statement. The customer is chosen through the FormBuscarClientes
 * dialog, which btnCliente_Click opens. Sales and collections before March 2025 form the opening
 * balance, and March activity forms the statement rows.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Reportes;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    public class FormRepECClienteTests
    {
        [Fact]
        public void EstadoDeCuentaDelClienteElegidoConSuSaldoAnterior()
        {
            using (var ui = new Ui())
            {
                string nombre = "SOFIA" + Unico(5);
                int cliente = Cliente(nombre);
                // In February, a sale of 200 is made with 50 paid, followed by a 30 collection.
                string febrero = Venta("001", cliente, "2025-02-10", 200, 50);
                Cobro(febrero, 30, "2025-02-20");
                Venta("001", cliente, "2025-03-05", 100, 0);
                Cobro(febrero, 70, "2025-03-15");
                var form = ui.Abrir(new FormRepECCliente());
                Filtros(form, "2025-03-01", "2025-03-31");
                // The callback has to be registered before btnCliente_Click opens the dialog; it
                // searches for the name and selects the customer found.
                ui.AlAbrir<FormBuscarClientes>(f =>
                {
                    Ui.Control<TextBoxX>(f, "textBuscar").Text = nombre;
                    Ui.Control<ButtonX>(f, "buttonBuscar").PerformClick();
                    Ui.Control<ButtonX>(f, "buttonSeleccionar").PerformClick();
                });
                Ui.Llamar(form, "btnCliente_Click", null, EventArgs.Empty);

                Assert.Equal(3, Mostrar(form).Rows.Count);
                var vista = Imprimir(form);

                Assert.Equal("RepEstadoCuentaCliente", vista.Reporte);
                Assert.Equal(nombre + " PRUEBA", vista.Parametros["Cliente"]);
                Assert.Equal("JR. LOS PINOS 120", vista.Parametros["Direccion"]);
                // The opening balance is 200 - 50 - 30 = 120, and March adds the 100 sale and
                // subtracts the 70 collection, leaving 150.
                Assert.Equal(new[] { "120.00", "150.00", "SOLES" }, new[] { vista.Parametros["Saldo"], vista.Parametros["SaldoFinal"], vista.Parametros["Moneda"] });
                // Each statement row carries either a Monto or a Pago, and the other column is
                // blank.
                Assert.Equal(new[] { "100.00", "" }, Columna(vista.Datos["Origen"], "Monto"));
                Assert.Equal(new[] { "", "70.00" }, Columna(vista.Datos["Origen"], "Pago"));
            }
        }

        [Fact]
        public void SinClienteNoConsulta()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormRepECCliente());

                // With no customer chosen, Mostrar returns null and the only message asks for one.
                Assert.Null(Mostrar(form));
                Assert.Equal(new[] { "Seleccione el cliente" }, ui.Mensajes);
            }
        }
    }
}
