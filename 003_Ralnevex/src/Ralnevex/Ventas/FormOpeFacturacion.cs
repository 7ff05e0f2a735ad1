/*
 * Lists sales still waiting for electronic invoicing, filtered by search text, and sends the
 * selected one. Sending reads the bound row of the current grid line and passes its sale code,
 * document type, series, number and client to FormFactVentIndividual.Facturar. It then shows the
 * returned status and reruns the search so the grid reflects the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Ventas con factura o boleta pendientes de facturación electrónica: envío de cada una y su estado */
    public partial class FormOpeFacturacion : FormMasterForm
    {
        public FormOpeFacturacion()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlVenta blVenta = new BlVenta();
            DataTable dt = blVenta.FillVentasPendientes(textBuscar.Text.Trim());
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blVenta.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una venta"))
                return;
            // The cast to DataRowView holds because btnBuscar_Click binds the grid to a DataTable.
            DataRowView venta = (DataRowView)dataGrid.CurrentRow.DataBoundItem;
            // The sale code travels in a one-element list. IdCliente goes through Convert.ToInt32,
            // so the column must hold a number.
            string estado = FormFactVentIndividual.Facturar(new List<string> { venta["CodigoVenta"] + "" }, venta["CodDocumento"] + "",
                venta["SerieDoc"] + "", venta["NroDoc"] + "", Convert.ToInt32(venta["IdCliente"]), venta["Cliente"] + "");
            labelEstado.Text = estado;
            MensajesBox.MensajeInformation(estado);
            // Reusing the search handler with null arguments works because that handler ignores
            // both.
            btnBuscar_Click(null, null);
        }
    }
}
