/*
 * Checks opening a cash box through FormAbrirCajaChica. With user 1's boxes closed, opening stores
 * the amount and a per-currency exchange rate and leaves BlConfiguracion reporting an open box;
 * with one already open, a second box is refused. xUnit builds a new instance for each test, so
 * each test gets its own ui field, disposed through IDisposable afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    public class FormAbrirCajaChicaTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose() => ui.Dispose();

        [Fact]
        public void AbreLaCajaDelUsuarioConSuMontoYTipoDeCambio()
        {
            // Closes user 1's open boxes and reloads the cache, so the form starts from a closed
            // state, as the next assertion confirms.
            Sql("UPDATE cajachica SET estadocierre = 'C' WHERE idusuario = 1 AND estadocierre = 'A'; SELECT 1");
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
            Assert.Equal("C", BlConfiguracion.CEstadoCierreCaja);
            var form = ui.Abrir(new FormAbrirCajaChica(0));
            Ui.Control<NumericUpDown>(form, "numMonto").Value = 150;
            // Sets 3.75 on the DOLARES row. The other currency keeps 1.0000, as the tc rows
            // ordered by idmoneda show.
            Ui.Control<DataGridViewX>(form, "dataGridMonedas").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["NombreMoneda"].Value + "" == "DOLARES").Cells["TC"].Value = 3.75;

            Ui.Control<ButtonX>(form, "btnAbrir").PerformClick();

            Assert.Equal("A", BlConfiguracion.CEstadoCierreCaja);
            DataRow caja = Sql($"SELECT * FROM cajachica WHERE idcajachica = {BlConfiguracion.CIdCajaChica}").Rows[0];
            // montoapertura comes back as the decimal 150m. The name, employee 1 and establishment
            // 001 are expected as the form fills them.
            Assert.Equal(new object[] { 150m, "CAJA PRINCIPAL", 1, "001" }, new[] { caja["montoapertura"], caja["nombrecaja"], caja["idempleado"], caja["codestablecimiento"] });
            Assert.Equal(new[] { "1.0000", "3.7500" }, Columna(Sql($"SELECT tc FROM cajachicamoneda WHERE idcajachica = {BlConfiguracion.CIdCajaChica} ORDER BY idmoneda"), "tc"));
        }

        [Fact]
        public void NoAbreOtraCajaSiYaTieneUnaAbierta()
        {
            // The id of the box Datos.AbrirCaja leaves open.
            int abierta = Datos.AbrirCaja();
            var form = ui.Abrir(new FormAbrirCajaChica(0));

            Ui.Control<ButtonX>(form, "btnAbrir").PerformClick();

            Assert.Equal("Ya tiene una caja abierta, ciérrela antes de abrir otra", ui.Mensajes.Single());
            // The highest id is still that box, so no new row was inserted.
            Assert.Equal(abierta, Convert.ToInt32(Sql("SELECT max(idcajachica) FROM cajachica").Rows[0][0]));
        }
    }
}
