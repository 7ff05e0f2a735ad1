/*
 * Tests transfers between cash boxes and the box balances form against a bank account row made
 * fresh for each test. The constructor inserts the account under a unique name and links it to
 * user 1. Every test then works only with that account, so its grid rows and totals come from what
 * the test itself records. Transferir fills in the destination and amount and clicks. The origin
 * is left as the form sets it, which the tests expect to be box 1, shown as CAJA PRINCIPAL.
 */
using System;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Transferencias between the user's cash boxes, and Saldos de Caja Bancos.
    public class FormCajasTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        /// <summary>
        /// Unico gives the account a name no other run shares, so searching for it finds only this
        /// test's rows.
        /// </summary>
        private readonly string cuenta = Unico("CTA BANCO");
        private readonly int idCuenta;

        public FormCajasTests()
        {
            // RETURNING idcajabanco brings the new key back as the single cell read here.
            idCuenta = Convert.ToInt32(Sql($"INSERT INTO cajabanco (nombrecaja, cuentageneral, idmoneda, codestablecimiento) VALUES ('{cuenta}', '191-0001', 1, '001') RETURNING idcajabanco").Rows[0][0]);
            // The link row joins user 1 to the new account, with values given in the column order
            // of usuariocajabanco.
            Sql($"INSERT INTO usuariocajabanco VALUES (1, {idCuenta}) RETURNING 1");
        }

        public void Dispose() => ui.Dispose();

        private FormOpeTransferencias Transferir(int destino, string monto)
        {
            var form = ui.Abrir(new FormOpeTransferencias());
            Ui.Control<ComboBoxEx>(form, "cbDestino").SelectedValue = destino;
            Ui.Control<TextBoxX>(form, "textMonto").Text = monto;
            Ui.Control<ButtonX>(form, "btnTransferir").PerformClick();
            return form;
        }

        [Fact]
        public void TransfiereDeLaCajaALaCuenta()
        {
            // Sends 50 from the form's default origin to the fresh account.
            var form = Transferir(idCuenta, "50");

            Assert.Equal(new[] { "Transferencia registrada" }, ui.Mensajes);
            // Searching by the account name narrows the grid to the one transfer made here. The
            // amount entered as "50" is shown as "50.00".
            Ui.Control<TextBoxX>(form, "textBuscar").Text = cuenta;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            var grid = Ui.Control<DataGridViewX>(form, "dataGrid");
            Assert.Equal(new[] { "CAJA PRINCIPAL" }, Valores(grid, "Origen"));
            Assert.Equal(new[] { "50.00" }, Valores(grid, "Monto"));
        }

        [Fact]
        public void NoTransfiereALaMismaCaja()
        {
            // Destination 1 is the box the transfer starts from, so the form must refuse it with
            // only the message below.
            Transferir(1, "50");

            Assert.Equal(new[] { "La caja de destino debe ser distinta a la de origen" }, ui.Mensajes);
        }

        [Fact]
        public void MuestraElSaldoDeCadaCaja()
        {
            // A movement of 80 from box 1 into the account, recorded through the business layer
            // rather than the form.
            new BlMovimientoCajaBanco { CodigoMovCB = "", IdCajaBanco = 1, IdCajaBancoDestino = idCuenta, Concepto = "DEPOSITO", Tipo = "S", Monto = 80,
                Documento = "", FechaOperacion = DateTime.Now, FechaRegistro = DateTime.Now, FechaModificacion = DateTime.Now, Responsable = "",
                Observacion = "", CodigoTipoOperacion = "06", IdFormaPago = 1, Estado = "H" }.addMovimientoCajaBanco();
            // An operation of 20 against the account, with Tipo "E", recorded the same way.
            new BlOperaciones { Concepto = "COMISION", Tipo = "E", Monto = 20, AfectaCaja = "S", CodigoTipoOperacion = "02", Documento = "", Estado = "H",
                FechaOperacion = DateTime.Now, FechaRegistro = DateTime.Now, FechaModificacion = DateTime.Now, Responsable = "", CodigoVenta = "",
                CodNotaCredito = "", IdCajaBanco = idCuenta, IdFormaPago = 1 }.addOperaciones();

            var grid = Ui.Control<DataGridViewX>(ui.Abrir(new FormSaldosCajas()), "dataGrid");

            // After Elegir picks the row whose Caja is the account's name, CurrentRow is that row.
            Elegir(grid, "Caja", cuenta);
            // The account starts empty, so its line holds the 80 in, the 20 out and a balance of
            // 80 - 20 = 60, compared as decimals.
            Assert.Equal(new object[] { 80m, 20m, 60m }, new[] { grid.CurrentRow.Cells["Ingresos"].Value, grid.CurrentRow.Cells["Egresos"].Value, grid.CurrentRow.Cells["Saldo"].Value });
        }
    }
}
