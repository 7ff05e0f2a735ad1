/*
 * Checks the filter by invoicing state in the sales list. Of two sales to one client, only the
 * first is invoiced, through FormFactVentIndividual.Facturar. The test checks which sales each
 * filter value lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormOpeVentasFactTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        [Fact]
        public void SeparaLasVentasFacturadasDeLasNoFacturadas()
        {
            string unico = Datos.Unico(), cliente = "COLEGIO " + unico;
            int idCliente = Datos.Cliente(cliente);
            Datos.AbrirCaja();
            Datos.Producto("LUNA " + unico, 5, 30);
            string facturada = Datos.Vender(ui, "LUNA " + unico, 1, "12", cliente)["codigoventa"] + "";
            string pendiente = Datos.Vender(ui, "LUNA " + unico, 2, "12", cliente)["codigoventa"] + "";
            Abrir(() => FormFactVentIndividual.Facturar(new List<string> { facturada }, "01", "F001", Datos.Numero(), idCliente, cliente));
            var form = ui.Abrir(new FormOpeVentasFact());
            Ui.Control<TextBoxX>(form, "textBuscar").Text = unico;

            // Sets the filter and searches again with the search text already set above. Each row
            // comes back as "<code> SI" or "<code> NO".
            string[] Ventas(string tipo)
            {
                Ui.Control<ComboBoxEx>(form, "cbTipo").Text = tipo;
                Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
                return Ui.Control<DataGridViewX>(form, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CodigoVenta"].Value + " " + r.Cells["Facturada"].Value).ToArray();
            }

            // TODAS lists both sales in sale order; each of the other two filters keeps one.
            Assert.Equal(new[] { facturada + " SI", pendiente + " NO" }, Ventas("TODAS"));
            Assert.Equal(new[] { facturada + " SI" }, Ventas("FACTURADAS"));
            Assert.Equal(new[] { pendiente + " NO" }, Ventas("NO FACTURADAS"));
        }
    }
}
