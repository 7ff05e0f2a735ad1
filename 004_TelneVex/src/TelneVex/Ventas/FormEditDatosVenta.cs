/*
 * Edits five fields of a sale. LoadDatos keeps the sale row and fills the controls, and saving
 * sends a whole BlVenta, built from that row plus the edited values, to UpdateDatosVenta.
 * LoadDatos must run before the save button is used, because the save reads the stored row.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Ventas
{
    /* Corrige los datos de una venta: fecha, fecha de entrega, serie y número del documento, observación */
    public partial class FormEditDatosVenta : FormMasterForm
    {
        private DataRow venta;

        public FormEditDatosVenta()
        {
            InitializeComponent();
        }

        public void LoadDatos(DataTable dtDatosVenta, string codigoVenta)
        {
            venta = dtDatosVenta.Rows[0];
            Text = "Datos de la Venta " + codigoVenta;
            dtpFecha.Value = Convert.ToDateTime(venta["FechaOperacion"]);
            dtpEntrega.Value = Convert.ToDateTime(venta["FechaEntrega"]);
            textSerie.Text = venta["SerieDoc"] + "";
            textNro.Text = venta["NroDoc"] + "";
            textObservacion.Text = venta["Observacion"] + "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Fields not on screen are copied unchanged from the stored row, so the update writes
            // back the values the sale already had. Only the two dates, the series, the number and
            // the observation come from the controls.
            BlVenta blVenta = new BlVenta
            {
                CodigoVenta = venta["CodigoVenta"] + "",
                AlContado = venta["AlContado"] + "",
                FechaOperacion = dtpFecha.Value,
                Observacion = textObservacion.Text,
                IdCliente = Convert.ToInt32(venta["IdCliente"]),
                CodDocumento = venta["CodDocumento"] + "",
                SerieDoc = textSerie.Text.Trim(),
                NroDoc = textNro.Text.Trim(),
                FechaVencimiento = Convert.ToDateTime(venta["FechaVencimiento"]),
                IdVendedor = Convert.ToInt32(venta["IdVendedor"]),
                Dscto = Convert.ToDouble(venta["Dscto"]),
                FechaEntrega = dtpEntrega.Value,
                CodEstadoEntrega = venta["CodEstadoEntrega"] + "",
                Total = Convert.ToDouble(venta["Total"]),
                TipoDscto = venta["TipoDscto"] + "",
                IdMoneda = Convert.ToInt32(venta["IdMoneda"]),
                Responsable = BlConfiguracion.CResponsable
            };
            // A result of 0 shows the error and keeps the form open; any other result shows a
            // confirmation and closes the form.
            if (MensajesBox.MensajeValidacion(blVenta.UpdateDatosVenta(), 0, "No se pudo guardar: " + blVenta.MessageErrorConnection))
                return;
            MensajesBox.MensajeInformation("Datos de la venta guardados");
            Close();
        }
    }
}
