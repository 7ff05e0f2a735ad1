/*
 * Tests two purchase screens, each opened from its ribbon button. The lab-order screen must count
 * only the lens lines of valid sales in the chosen date range for the chosen laboratory. The
 * multiple-payments screen must refuse to pay with nothing marked, confirm the marked total,
 * settle those invoices and record their expense operations. Fixtures come from shared helpers,
 * and ui.Mensajes collects the messages shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelneVex.Compras;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using Enterprise.Tests.Ralnevex.Reportes;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Compras: the lenses to order from a laboratory, several purchase documents paid at once.
    public class ComprasTests
    {
        [Fact]
        public void PideAlLaboratorioLasLunasDeSusVentasValidas()
        {
            using (var ui = new Ui())
            {
                string almacen = NuevoAlmacen();
                int laboratorio = Proveedor(Unico("LAB")), cliente = Reporte.Cliente("LUNAS");
                // Two valid ('H') September sales with 2 and 1 lenses, a September sale in state D
                // with 4, and an October sale with 8. Only the first two should count.
                foreach (var (fecha, estado, cantidad) in new[] { ("2024-09-02", "H", 2), ("2024-09-05", "H", 1), ("2024-09-06", "D", 4), ("2024-10-01", "H", 8) })
                {
                    string venta = Venta(almacen, cliente, fecha, 100, 0, "P", estado);
                    // Each sale also has a frame line with esluna 'N', which must not be counted.
                    Sql($"UPDATE venta SET idproveedor = {laboratorio} WHERE codigoventa = '{venta}'; INSERT INTO detalleventa (codigoventa, descripcion, cantidad, esluna) " +
                        $"VALUES ('{venta}', 'PROGRESIVO 1.67', {cantidad}, 'S'), ('{venta}', 'MONTURA', 1, 'N') RETURNING 1");
                }
                var form = Boton.Pulsar<FormPedidosLunas>(ui, "bItemPedidosLunas");
                Filtros(form, "2024-09-01", "2024-09-30");
                var cbLaboratorio = Ui.Control<ComboBox>(form, "cbLaboratorio");
                // With no laboratory selected, Mostrar must only warn.
                cbLaboratorio.SelectedIndex = -1;
                Ui.Llamar(form, "btnMostrar_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Seleccione el laboratorio" }, ui.Mensajes);
                cbLaboratorio.SelectedValue = laboratorio;

                DataRow fila = Mostrar(form).Rows.Cast<DataRow>().Single();
                // 2 + 1 = 3 lenses from 2 sales. The 4 of state D and the October 8 are left out.
                Assert.Equal(new object[] { "PROGRESIVO 1.67", 3m, 2L }, new[] { "Descripcion", "Cantidad", "Ventas" }.Select(c => fila[c]));
            }
        }

        [Fact]
        public void CancelaDeUnaVezLosDocumentosMarcados()
        {
            using (var ui = new Ui())
            {
                string proveedor = Unico("PROVEEDOR MULTIPLE");
                // Three invoices of 300, 80 and 50 for one unique supplier; only the first two get
                // paid.
                int id = Proveedor(proveedor), primera = FacturaCompra(id, "201", 300), segunda = FacturaCompra(id, "202", 80), queda = FacturaCompra(id, "203", 50);
                var form = Boton.Pulsar<FormPagosMultiples>(ui, "bItemPagosMultiples");
                Ui.Control<TextBox>(form, "textBuscar").Text = proveedor;
                Ui.Llamar(form, "btnBuscar_Click", null, EventArgs.Empty);
                // The first click has nothing marked yet, which gives the first message.
                Ui.Llamar(form, "btnPagar_Click", null, EventArgs.Empty);
                foreach (DataRow fila in ((DataTable)Ui.Control<DataGridView>(form, "dataGrid").DataSource).Rows)
                    fila["Pagar"] = (int)fila["IdFactura"] != queda;
                Ui.Llamar(form, "btnPagar_Click", null, EventArgs.Empty);

                // 300 + 80 = 380 in the confirmation, then success.
                Assert.Equal(new[] { "Marque los documentos a pagar", "¿Pagar 2 documentos por 380.00?", "Documentos cancelados" }, ui.Mensajes);
                Assert.Equal(new[] { queda + "" }, Valores(Ui.Control<DataGridView>(form, "dataGrid"), "IdFactura"));
                Assert.Equal(2L, Sql($"SELECT count(*) FROM facturacompra WHERE idfactura IN ({primera}, {segunda}) AND estadopago = 'C'").Rows[0][0]);
                // The 50 invoice is in the IN list, so the sum of 380 also shows it got no
                // expense.
                Assert.Equal(380m, Sql($"SELECT sum(monto) FROM operaciones WHERE idfacturacompra IN ({primera}, {segunda}, {queda}) AND tipo = 'EGRESO'").Rows[0][0]);
            }
        }
    }
}
