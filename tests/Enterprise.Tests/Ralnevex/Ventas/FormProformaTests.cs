/*
 * Tests quotes. A client is picked through the client search dialog, two products are added with
 * the static Agregar helper, and the quote is saved and printed. A second test checks that saving
 * with no products stores nothing. Agregar works on any Form with the same control names.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormProformaTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        public static void Agregar(Form form, string descripcion, int cantidad)
        {
            Ui.Control<TextBoxX>(form, "textBuscar").Text = descripcion;
            Ui.Control<ButtonX>(form, "btnBuscarProducto").PerformClick();
            Ui.Control<NumericUpDown>(form, "numCantidad").Value = cantidad;
            Ui.Control<ButtonX>(form, "btnAgregar").PerformClick();
        }

        [Fact]
        public void GuardaLaCotizacionDelClienteYLaImprime()
        {
            string unico = Datos.Unico(), cliente = "OPTICA " + unico;
            Datos.Cliente(cliente);
            // Both products have zero stock, and the quote still accepts them.
            Datos.Producto("LUNA " + unico, 0, 90);
            Datos.Producto("MONTURA " + unico, 0, 210);
            var form = ui.Abrir(new FormProforma());
            ui.AlAbrir<FormBuscarClientes>(f =>
            {
                Ui.Control<TextBoxX>(f, "textBuscar").Text = cliente;
                Ui.Control<ButtonX>(f, "buttonBuscar").PerformClick();
                Ui.Control<ButtonX>(f, "buttonSeleccionar").PerformClick();
            });
            Ui.Control<ButtonX>(form, "btnBuscarCliente").PerformClick();
            Agregar(form, "LUNA " + unico, 2);
            Agregar(form, "MONTURA " + unico, 1);

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            // Reads the newest quote by id, which must be the one this test just saved.
            DataRow cot = Sql("SELECT q.*, c.nombres FROM cotizacion q JOIN cliente c ON c.idcliente = q.idcliente ORDER BY idcotizacion DESC LIMIT 1").Rows[0];
            // The total is 2 × 90 + 210 = 390.
            Assert.Equal(new object[] { cliente, 390m }, new[] { cot["nombres"], cot["total"] });
            var vista = Assert.Single(Abrir(() => Ui.Control<ButtonX>(form, "btnImprimir").PerformClick()));
            Assert.Equal(new[] { "LUNA " + unico, "MONTURA " + unico }, Columna(vista.Datos["DSImpresion_DTNotaVenta"], "Descripcion"));
            Assert.Equal("390.00", vista.Parametros["Total"]);
        }

        [Fact]
        public void NoGuardaUnaCotizacionSinProductos()
        {
            object antes = Sql("SELECT count(*) FROM cotizacion").Rows[0][0];
            var form = ui.Abrir(new FormProforma());

            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();

            // Single shows that the save attempt records exactly this one message.
            Assert.Equal("Agregue los productos de la cotización", ui.Mensajes.Single());
            Assert.Equal(antes, Sql("SELECT count(*) FROM cotizacion").Rows[0][0]);
        }
    }
}
