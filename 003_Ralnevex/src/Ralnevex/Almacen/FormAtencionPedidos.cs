/*
 * Lists orders that other warehouses placed on the session warehouse and fulfils the one selected.
 * Buscar loads orders in a date range, and selecting a row shows its products. Atender checks the
 * stock of every line, records one outgoing movement that points at the requesting warehouse,
 * marks the order with Estado "A" and then reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Almacen
{
    /* Atención de los pedidos hechos al almacén de la sesión: la mercadería sale de este almacén y entra al que la pidió */
    public partial class FormAtencionPedidos : FormMasterForm
    {
        private readonly Form formPrincipal;

        public FormAtencionPedidos(Form formPrincipal)
        {
            InitializeComponent();
            this.formPrincipal = formPrincipal;
            // The range starts on the first day of the current month, so opening the form on the
            // 17th gives the 1st. dtpHasta keeps the picker's default of the current date.
            dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlPedidoAlmacen pedido = new BlPedidoAlmacen { CodAlmacenAtiende = BlConfiguracion.CCodigoAlmacen };
            // Only orders addressed to the session warehouse are loaded. A null table means a
            // connection error, which is reported from the shared AccesoDatos message.
            DataTable dt = pedido.FillAtencionNotaPedidos(0, dtpDesde.Value, dtpHasta.Value);
            if (dt == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + pedido.MessageErrorConnection);
                return;
            }
            // Clearing the detail grid first stops the lines of a previous order from showing next
            // to the new result.
            dataGridDetalle.DataSource = null;
            dataGrid.DataSource = dt;
        }

        private DataTable Detalle()
        {
            // Needs a current row. It queries the database on each call, so Atender checks the
            // lines as stored, not as displayed.
            return new BlPedidoAlmacen { IdPedidoAlmacen = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdPedidoAlmacen"].Value) }.GetNotaPedido();
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // ToTable(false, ...) keeps duplicate lines and throws if any of the three columns is
            // missing.
            if (dataGrid.CurrentRow != null)
                dataGridDetalle.DataSource = new DataView(Detalle()).ToTable(false, "CodigoProducto", "Descripcion", "Cant");
        }

        private void btnAtender_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un pedido"))
                return;
            DataRow pedido = ((DataRowView)dataGrid.CurrentRow.DataBoundItem).Row;
            List<BlSalida> salidas = new List<BlSalida>();
            foreach (DataRow fila in Detalle().Rows)
            {
                string codigo = fila["CodigoProducto"] + "";
                double cantidad = Convert.ToDouble(fila["Cant"]);
                DataTable dt = new BlProductoAlmacen { CodigoProducto = codigo, CodigoAlmacen = BlConfiguracion.CCodigoAlmacen }.GetStockProductoAlmacen();
                // A missing stock row counts as zero. Cant 5 against Stock 3 stops the handler,
                // while 3 against 3 passes.
                double stock = dt == null || dt.Rows.Count == 0 ? 0 : Convert.ToDouble(dt.Rows[0]["Stock"]);
                // Every line is checked before anything is written, so one short line leaves
                // nothing saved.
                if (MensajesBox.MensajeValidacion(cantidad > stock, "Stock insuficiente del producto " + codigo + ", stock: " + stock))
                    return;
                salidas.Add(new BlSalida { CodigoProducto = codigo, Cantidad = cantidad, FechaSalida = DateTime.Now });
            }
            BlMovimiento movimiento = Movimientos.Nuevo(FlagTipoMovimiento.Salida, BlConfiguracion.CCodigoAlmacen, DateTime.Now,
                "ATENCION DEL PEDIDO " + pedido["Periodo"] + "-" + pedido["Nro"]);
            movimiento.CodAlmacenOriDest = pedido["CodAlmacenPide"] + "";
            movimiento.IdPedidoAlmacen = Convert.ToInt32(pedido["IdPedidoAlmacen"]);
            // A zero return means the movement was not registered, and the order is left as it
            // was.
            if (movimiento.RegistrarNotaSalida(salidas, false) == 0)
            {
                MensajesBox.MensajeError("No se pudo atender el pedido" + movimiento.MessageErrorConnection);
                return;
            }
            // Every field is copied from the grid row, so the update carries them along with the
            // new Estado and attending warehouse. The salida is already saved if this update
            // fails.
            BlPedidoAlmacen atendido = new BlPedidoAlmacen
            {
                IdPedidoAlmacen = movimiento.IdPedidoAlmacen,
                Periodo = pedido["Periodo"] + "",
                Nro = pedido["Nro"] + "",
                CodAlmacenPide = movimiento.CodAlmacenOriDest,
                Responsable = pedido["Responsable"] + "",
                FechaOperacion = Convert.ToDateTime(pedido["FechaOperacion"]),
                FechaRegistro = Convert.ToDateTime(pedido["FechaRegistro"]),
                Observacion = pedido["Observacion"] + "",
                CodAlmacenAtiende = BlConfiguracion.CCodigoAlmacen,
                Estado = "A"
            };
            if (atendido.updatePedidoAlmacen() == 0)
                MensajesBox.MensajeError("No se pudo marcar el pedido como atendido" + atendido.MessageErrorConnection);
            else
                MensajesBox.MensajeInformation("Se atendió el pedido con la salida " + movimiento.CodigoMovimiento);
            // The list reloads after success and after a failed marking, but not after the early
            // returns above.
            btnBuscar_Click(sender, e);
        }
    }
}
