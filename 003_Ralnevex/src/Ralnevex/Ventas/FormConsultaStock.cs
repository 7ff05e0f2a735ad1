/*
 * Searches products by description and shows their stock in the session warehouse, optionally only
 * products with stock. When the grid's current row changes, it shows the chosen product's stock in
 * each warehouse. MostrarProducto is virtual, so derived screens run their own extra queries for
 * the same selection.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Consulta del stock de los productos en el almacén y, del elegido, en cada almacén */
    public partial class FormConsultaStock : FormMasterForm
    {
        public FormConsultaStock()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlProducto blProducto = new BlProducto { Descripcion = textBuscar.Text.Trim() };
            DataTable dt = blProducto.ConsultaStock(BlConfiguracion.CCodigoAlmacen, checkConStock.Checked ? FlagLogico.SI : FlagLogico.NO);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blProducto.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged can fire while the grid binds or empties, so a missing current row
            // is skipped. Each row change runs a new query.
            if (dataGrid.CurrentRow != null)
                MostrarProducto(dataGrid.CurrentRow.Cells["CodigoProducto"].Value + "");
        }

        /// <summary>
        /// Muestra el stock del producto en cada almacén
        /// </summary>
        protected virtual void MostrarProducto(string codigoProducto)
        {
            // When the query fails, the per-warehouse grid keeps the previous product's rows.
            BlProductoAlmacen blProductoAlmacen = new BlProductoAlmacen { CodigoProducto = codigoProducto };
            DataTable dt = blProductoAlmacen.GetStockAlmacenPorProducto();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blProductoAlmacen.MessageErrorConnection))
                dataGridAlmacenes.DataSource = dt;
        }
    }
}
