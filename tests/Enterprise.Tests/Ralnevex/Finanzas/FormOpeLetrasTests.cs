/*
 * Tests collecting a customer's bill of exchange and paying a supplier's. Each test makes its
 * customer or supplier with a unique name and creates its letras through Letra. It then finds them
 * with Buscar, clicks the form's action and checks the letra's estado and the operation written
 * for it. The last test checks the refusal when nothing is chosen.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Cobro de Letras (customers') and Pago Letras Proveedor (suppliers').
    public class FormOpeLetrasTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        /// <summary>
        /// Takes object because both forms are searched the same way, through controls named
        /// textBuscar and btnBuscar.
        /// </summary>
        private static void Buscar(object form, string texto)
        {
            Ui.Control<TextBoxX>(form, "textBuscar").Text = texto;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
        }

        [Fact]
        public void CobraLaLetraDeUnCliente()
        {
            string cliente = Unico("CLIENTE LETRA");
            // One letra of 250 for the customer. The returned id is the value looked up in the
            // IdLetra column.
            int letra = Letra("V", "L-001", Cliente(cliente), 0, 250);
            var form = ui.Abrir(new FormOpeCobroLetras());
            Buscar(form, cliente);
            var grid = Ui.Control<DataGridViewX>(form, "dataGrid");
            // Elegir makes the new letra the chosen row before collecting.
            Elegir(grid, "IdLetra", letra);

            Ui.Control<ButtonX>(form, "btnCobrar").PerformClick();

            Assert.Equal(new[] { "Letra cobrada" }, ui.Mensajes);
            // A collected letra drops out of the grid.
            Assert.Empty(Valores(grid, "IdLetra"));
            Assert.Equal("C", Sql($"SELECT estado FROM letra WHERE idletra = {letra}").Rows[0][0]);
            // The operation is read by its idletra, so only this letra's income is checked, as
            // "INGRESO 250.00".
            Assert.Equal("INGRESO 250.00", Sql($"SELECT tipo || ' ' || monto FROM operaciones WHERE idletra = {letra}").Rows[0][0]);
        }

        [Fact]
        public void PagaLaLetraDelTipoElegidoDeUnProveedor()
        {
            string proveedor = Unico("PROVEEDOR LETRA");
            int idProveedor = Proveedor(proveedor);
            // Two letras for the same supplier that differ in amount and in the last argument, 1
            // or 2.
            Letra("C", "LP-001", 0, idProveedor, 300, 1);
            int letra = Letra("C", "LP-002", 0, idProveedor, 120, 2);
            var form = ui.Abrir(new FormOpePagoLetras());
            Buscar(form, proveedor);
            var grid = Ui.Control<DataGridViewX>(form, "dataGrid");
            // Choosing 2 in cbTipoLetra must leave only the letra created with 2 as its last
            // argument, which filters out the one of 300.
            Ui.Control<ComboBoxEx>(form, "cbTipoLetra").SelectedValue = 2;
            Assert.Equal(new[] { letra + "" }, Valores(grid, "IdLetra"));

            Ui.Control<ButtonX>(form, "btnPagar").PerformClick();

            Assert.Equal(new[] { "Letra pagada" }, ui.Mensajes);
            Assert.Equal("C", Sql($"SELECT estado FROM letra WHERE idletra = {letra}").Rows[0][0]);
            // The payment is an EGRESO of 120 tied back to the supplier's id.
            Assert.Equal("EGRESO 120.00 " + idProveedor, Sql($"SELECT tipo || ' ' || monto || ' ' || idproveedor FROM operaciones WHERE idletra = {letra}").Rows[0][0]);
        }

        [Fact]
        public void SinLetraElegidaNoCobraNada()
        {
            var form = ui.Abrir(new FormOpeCobroLetras());
            // A name no record has, so the grid is empty and nothing can be chosen.
            Buscar(form, Unico("NADIE"));

            Ui.Control<ButtonX>(form, "btnCobrar").PerformClick();

            Assert.Equal(new[] { "Seleccione la letra a cobrar" }, ui.Mensajes);
        }
    }
}
