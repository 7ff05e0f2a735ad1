/*
 * Creates or edits a purchase invoice that covers purchase orders. For a new invoice the user
 * searches orders that have no invoice, and the totals of the selected rows fill the header total.
 * For an existing invoice the header is loaded, search is disabled, and every order already billed
 * is selected. Saving rebuilds the invoice detail from the lines of each selected order and then
 * registers or modifies the invoice depending on idFactura.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Compras
{
    /* Factura de compra de las órdenes de compra pendientes de facturar, con el detalle de las órdenes */
    public partial class FormFactOC : FormMasterForm
    {
        private int idFactura;

        public FormFactOC(int pIdFactura)
        {
            InitializeComponent();
            idFactura = pIdFactura;
        }

        private void FormFactOC_Load(object sender, EventArgs e)
        {
            if (idFactura == 0)
            {
                Buscar();
                return;
            }
            if (!cabecera.Cargar(idFactura))
            {
                Close();
                return;
            }
            btnBuscar.Enabled = false;
            dataGrid.DataSource = new BlFacturaCompra { IdFactura = idFactura }.GetOCPorFactCompra();
            // Selects every row so that saving sends all orders already on the invoice.
            dataGrid.SelectAll();
        }

        private void Buscar()
        {
            var orden = new BlOrdenCompra();
            DataTable dt = orden.FillOrdenCompraSinFact(textBuscar.Text);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las órdenes de compra: " + orden.MessageErrorConnection))
                dataGrid.DataSource = dt;
            // Nothing is preselected for a new invoice, so the total starts from the user's
            // choice.
            dataGrid.ClearSelection();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Edit mode keeps the loaded total.
            if (idFactura != 0)
                return;
            double total = 0;
            foreach (DataGridViewRow fila in dataGrid.SelectedRows)
                total += Convert.ToDouble(fila.Cells["Total"].Value);
            cabecera.Total = total;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!cabecera.Validar())
                return;
            var ordenes = new List<BlOrdenCompra>();
            var detalle = new List<BlDetalleFacturaCompra>();
            // Runs one detail query per selected order and copies code, description, quantity and
            // price; two orders with 3 and 2 lines give 5 detail items.
            foreach (DataGridViewRow fila in dataGrid.SelectedRows)
            {
                var orden = new BlOrdenCompra { CodOrdenCompra = fila.Cells["CodOrdenCompra"].Value + "" };
                ordenes.Add(orden);
                foreach (DataRow item in new BlDetalleOrdenCompra { CodOrdenCompra = orden.CodOrdenCompra }.GetDetalleOrdenCompra().Rows)
                    detalle.Add(new BlDetalleFacturaCompra
                    {
                        CodigoProducto = item["CodigoProducto"] + "",
                        Descripcion = item["Descripcion"] + "",
                        Cantidad = Convert.ToDouble(item["Cantidad"]),
                        Precio = Convert.ToDouble(item["Precio"])
                    });
            }
            // Checked after the loop, so with no selection nothing is saved.
            if (MensajesBox.MensajeValidacion(ordenes.Count == 0, "Seleccione las órdenes de compra a facturar"))
                return;

            BlFacturaCompra factura = cabecera.Documento(idFactura, "O");
            // Both calls return 0 on failure, which keeps the form open.
            int resultado = idFactura == 0 ? factura.RegistrarFacturaCompraPorOC(ordenes, detalle) : factura.ModificarFacturaCompraPorOC(ordenes, detalle);
            if (resultado != 0)
            {
                MensajesBox.MensajeInformation("Factura de compra guardada");
                Close();
            }
            else
                MensajesBox.MensajeError("No se pudo guardar la factura: " + factura.MessageErrorConnection);
        }
    }
}
