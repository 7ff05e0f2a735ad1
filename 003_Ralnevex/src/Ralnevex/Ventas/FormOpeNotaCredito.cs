/*
 * Issues a credit note against a sale invoice or receipt and sends it to electronic invoicing.
 * Load fills the note series for the configured store, and choosing a series proposes the next
 * number. Searching fills the invoice grid, and selecting a row copies its total into the amount.
 * Emitting registers the note through BlNotaCredito, sends it with
 * ClassFacturacionElectronica.CreditoDebito, shows the returned status and reruns the load handler
 * to refresh the series data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Nota de crédito sobre una factura o boleta de venta, enviada a facturación electrónica */
    public partial class FormOpeNotaCredito : FormMasterForm
    {
        public FormOpeNotaCredito()
        {
            InitializeComponent();
        }

        private void FormOpeNotaCredito_Load(object sender, EventArgs e)
        {
            // Index 0 must hold a valid entry, because IdTipoNotaCredito is parsed from the first
            // two characters of the selected text.
            cbTipoNota.SelectedIndex = 0;
            cbDocumento.DataSource = new BlDocumento().GetDocumentosNC(BlConfiguracion.CCodigoAlmacen);
            cbDocumento.DisplayMember = "NombreDocumento";
            // SerieActual is the combo value and later becomes the note's SerieDoc.
            cbDocumento.ValueMember = "SerieActual";
        }

        private void cbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pattern match skips items that are not rows while binding. The proposed number
            // is Emitidos plus one, passed to CnUtil.addCeros with the RNroCerosNroDoc setting;
            // for example, 41 issued gives 42 before formatting.
            if (cbDocumento.SelectedItem is DataRowView doc)
                textNro.Text = CnUtil.addCeros((Convert.ToInt32(doc["Emitidos"]) + 1) + "", BlConfiguracion.RNroCerosNroDoc);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlFacturaVenta blFactura = new BlFacturaVenta();
            DataTable dt = blFactura.FillFacturaVenta(textBuscar.Text.Trim(), FlagLogico.SI, dtpDesde.Value, dtpHasta.Value);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blFactura.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // The amount defaults to the selected invoice's full Total, and the user can still
            // edit it before emitting.
            if (dataGrid.CurrentRow != null)
                numMonto.Value = Convert.ToDecimal(dataGrid.CurrentRow.Cells["Total"].Value);
        }

        private void btnEmitir_Click(object sender, EventArgs e)
        {
            // The invoice row must carry an external_id, which the message ties to having been
            // sent to SUNAT. A reason text is also required.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el comprobante de la venta")
                || MensajesBox.MensajeValidacion(dataGrid.CurrentRow.Cells["external_id"].Value + "", "", "El comprobante aún no fue enviado a SUNAT")
                || MensajesBox.MensajeValidacion(textGlosa.Text.Trim(), "", "Ingrese el motivo de la nota"))
                return;
            DataRowView factura = (DataRowView)dataGrid.CurrentRow.DataBoundItem;
            // Document code "07" is used, Monto and NoAfecto both take the whole amount, and the
            // note starts as pending. IdTipoNotaCredito comes from the first two characters of the
            // type text, so a text beginning "01" gives 1.
            BlNotaCredito nota = new BlNotaCredito
            {
                CodNotaCredito = "",
                CodDocumento = "07",
                SerieDoc = cbDocumento.SelectedValue + "",
                NroDoc = textNro.Text.Trim(),
                CodigoMovimiento = "",
                IdCliente = Convert.ToInt32(factura["IdClienteFacturado"]),
                Monto = Convert.ToDouble(numMonto.Value),
                NoAfecto = Convert.ToDouble(numMonto.Value),
                Estado = FlagEstado.Habilitado,
                EstadoNota = FlagEstadoPago.Pendiente,
                Reponsable = BlConfiguracion.CResponsable,
                FechaEmision = DateTime.Now,
                FechaRegistro = DateTime.Now,
                CodEstablecimiento = BlConfiguracion.CCodigoAlmacen,
                Periodo = BlConfiguracion.CPeriodo,
                IdTipoNotaCredito = int.Parse(cbTipoNota.Text.Substring(0, 2)),
                Glosa = textGlosa.Text.Trim(),
                CodigoVenta = factura["CodigoVenta"] + ""
            };
            int idFactura = Convert.ToInt32(factura["IdFactura"]);
            // The wait form covers only the registration call and is cleared before any message
            // box appears.
            WaitFormRalnevex.Wait("Enviando a facturación electrónica");
            // An empty entry list and an empty BlMovimiento are passed together with "NC" and the
            // invoice id. A result of 0 is treated as failure.
            int resultado = nota.RegistrarEntradaAlmacen(new List<BlEntrada>(), new BlMovimiento(), nota.CodigoVenta, false, false, "NC", idFactura);
            WaitFormRalnevex.ClearWait();
            if (MensajesBox.MensajeAdvertencia(resultado == 0, "No se pudo registrar la nota de crédito" + nota.MessageErrorConnection))
                return;
            // The emission date is sent as yyyy-MM-dd, and CodNotaCredito is passed with whatever
            // value it holds after registration.
            string estado = ClassFacturacionElectronica.CreditoDebito(nota.CodigoVenta, idFactura, nota.SerieDoc, nota.NroDoc,
                nota.FechaEmision.ToString("yyyy-MM-dd"), true, nota.Glosa, factura["Cliente"] + "", nota.CodNotaCredito);
            MensajesBox.MensajeInformation(nota.SerieDoc + "-" + nota.NroDoc + " : " + estado);
            textGlosa.Text = "";
            // Rerunning the load handler resets the note type to index 0 and rebinds the series
            // combo with fresh data, so the proposed number can advance.
            FormOpeNotaCredito_Load(null, null);
        }
    }
}
