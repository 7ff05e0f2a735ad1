/*
 * Lists the purchase requests made by the session warehouse and shows the products of the request
 * selected in the grid. Each selection fetches that request's note into notaPedido. That table
 * fills the three-column detail grid and is also what printing sends to the report. A new search
 * clears it, so no request from an earlier result stays printable.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Almacen
{
    /* Consulta de los pedidos que hizo el almacén de la sesión, su estado y sus productos */
    public partial class FormConsultarPedidos : FormMasterForm
    {
        /// <summary>
        /// Full note of the selected request. It is null until a row is selected and again after
        /// each search, and printing is refused while it is null or has no rows.
        /// </summary>
        private DataTable notaPedido;

        public FormConsultarPedidos()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlPedidoAlmacen pedido = new BlPedidoAlmacen { CodAlmacenPide = BlConfiguracion.CCodigoAlmacen };
            DataTable dt = pedido.FillPedidosAlmacen();
            if (dt == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + pedido.MessageErrorConnection);
                return;
            }
            // Reset before the grid is rebound, so neither the detail grid nor the print state
            // refers to a request from the previous result.
            notaPedido = null;
            dataGridDetalle.DataSource = null;
            dataGrid.DataSource = dt;
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null)
                return;
            // Every selection change queries the note of the current row, identified by its
            // IdPedidoAlmacen cell.
            notaPedido = new BlPedidoAlmacen { IdPedidoAlmacen = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdPedidoAlmacen"].Value) }.GetNotaPedido();
            // ToTable(false, ...) copies only the code, description and quantity columns into a
            // new table, keeping duplicate rows; notaPedido itself keeps all columns for the
            // report.
            if (notaPedido != null)
                dataGridDetalle.DataSource = new DataView(notaPedido).ToTable(false, "CodigoProducto", "Descripcion", "Cant");
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(notaPedido == null || notaPedido.Rows.Count == 0, "Seleccione un pedido"))
                return;
            new RlImpresion().PrintNotaPedido(notaPedido, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, "P");
        }
    }
}
