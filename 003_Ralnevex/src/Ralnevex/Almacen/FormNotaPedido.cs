/*
 * Builds a request for goods from the session's warehouse to a different one. On load the combo
 * lists every warehouse except the session's. btnAgregar_Click checks each product code against
 * the session's own warehouse and queues it with its quantity. btnGuardar_Click turns the grid
 * into BlDetallePedidoAlmacen lines under a single BlPedidoAlmacen header and registers them in
 * one call.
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
    /* Pedido de mercadería del almacén de la sesión a otro almacén */
    public partial class FormNotaPedido : FormMasterForm
    {
        public FormNotaPedido()
        {
            InitializeComponent();
        }

        private void FormNotaPedido_Load(object sender, EventArgs e)
        {
            DataTable almacenes = new BlAlmacen().getAllAlmacen();
            cbAlmacen.DisplayMember = "NombreAlmacen";
            cbAlmacen.ValueMember = "CodigoAlmacen";
            // The row filter drops the session's warehouse, so the requesting warehouse cannot
            // also be chosen to serve the request; the remaining rows are sorted by CodigoAlmacen.
            cbAlmacen.DataSource = new DataView(almacenes, "CodigoAlmacen <> '" + BlConfiguracion.CCodigoAlmacen + "'", "CodigoAlmacen", DataViewRowState.CurrentRows);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            double cantidad;
            if (MensajesBox.MensajeValidacion(!double.TryParse(textCantidad.Text, out cantidad) || cantidad <= 0, "Ingrese una cantidad válida"))
                return;
            // The product is looked up in the requesting warehouse, so a code unknown there is
            // rejected even if the serving warehouse has it.
            DataTable dt = new BlProductoAlmacen { CodigoProducto = textCodigo.Text.Trim(), CodigoAlmacen = BlConfiguracion.CCodigoAlmacen }.GetStockProductoAlmacen();
            if (MensajesBox.MensajeValidacion(dt == null || dt.Rows.Count == 0, "No existe el producto " + textCodigo.Text))
                return;
            dataGrid.Rows.Add(dt.Rows[0]["CodigoProducto"], dt.Rows[0]["Descripcion"], cantidad);
            textCodigo.Clear();
            textCantidad.Clear();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The || stops at the first check that returns true, so at most one validation message
            // appears per click.
            if (MensajesBox.MensajeValidacion(cbAlmacen.SelectedValue == null, "Seleccione el almacén que atiende el pedido")
                || MensajesBox.MensajeValidacion(dataGrid.Rows.Count == 0, "Agregue al menos un producto"))
                return;
            List<BlDetallePedidoAlmacen> lista = new List<BlDetallePedidoAlmacen>();
            foreach (DataGridViewRow fila in dataGrid.Rows)
            {
                double cant;
                // Quantities are checked again, including the greater-than-zero rule, because the
                // Cantidad column stays editable in the grid.
                if (MensajesBox.MensajeValidacion(!double.TryParse(fila.Cells["Cantidad"].Value + "", out cant) || cant <= 0, "Ingrese una cantidad válida"))
                    return;
                lista.Add(new BlDetallePedidoAlmacen { CodigoProducto = fila.Cells["Codigo"].Value + "", Cantidad = cant });
            }
            // Periodo is the picked date's year as text. Nro is left empty and Estado starts as
            // "P". FechaOperacion is the picked date, while FechaRegistro is the moment of saving.
            BlPedidoAlmacen pedido = new BlPedidoAlmacen
            {
                CodAlmacenPide = BlConfiguracion.CCodigoAlmacen,
                CodAlmacenAtiende = cbAlmacen.SelectedValue + "",
                Periodo = dtpFecha.Value.Year.ToString(),
                Nro = "",
                Responsable = BlConfiguracion.CResponsable,
                FechaOperacion = dtpFecha.Value,
                FechaRegistro = DateTime.Now,
                Observacion = textObservacion.Text,
                Estado = "P"
            };
            // A return of 0 signals failure, and the connection error text is appended to the
            // message.
            if (pedido.RegistrarNotaPedido(lista) == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar el pedido" + pedido.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Se registró el pedido a " + cbAlmacen.Text);
            // The serving warehouse and date stay selected after a successful save, so another
            // request to the same warehouse can follow.
            dataGrid.Rows.Clear();
            textObservacion.Clear();
        }
    }
}
