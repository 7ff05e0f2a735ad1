/*
 * Issues the invoice or receipt for one sale still pending invoicing. The caller gives the sale's
 * document with SetDocumentoDesdeVta and then calls CargarSetDatosDocumento to load it. On Load
 * the combo lists the documents allowed for invoicing in the current warehouse, and picking one
 * proposes its series and next number. The button passes the sale to
 * FormFactVentIndividual.Facturar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;

namespace TelneVex.Ventas
{
    /* Factura o boleta electrónica de una venta pendiente de facturar, buscada por su documento de venta */
    public partial class FormFacturar : FormMasterForm
    {
        public bool bonificacionTotal;
        public int condicion_pago;
        public bool vSaldo;
        private string vCodDocumento, vNroDoc, vSerieDoc;
        private DataRow venta;

        /// <param name="desdeVenta">abierta desde una venta: la venta se da con SetDocumentoDesdeVta</param>
        public FormFacturar(bool desdeVenta)
        {
            InitializeComponent();
        }

        public void SetDocumentoDesdeVta(string codDocumento, string nroDoc, string serieDoc, string documento)
        {
            vCodDocumento = codDocumento;
            vNroDoc = nroDoc;
            vSerieDoc = serieDoc;
            labelVenta.Text = documento;
        }

        public void CargarSetDatosDocumento()
        {
            BlVenta blVenta = new BlVenta { CodDocumento = vCodDocumento, SerieDoc = vSerieDoc, NroDoc = vNroDoc };
            // Only a sale still pending invoicing comes back. When none does, venta stays null and
            // the invoice button refuses to go on.
            DataTable dt = blVenta.FillVentasPendFactXUno("");
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blVenta.MessageErrorConnection) || dt.Rows.Count == 0)
                return;
            venta = dt.Rows[0];
            labelCliente.Text = venta["Cliente"] + "    Total : " + Convert.ToDouble(venta["Total"]).ToString("N2");
        }

        private void FormFacturar_Load(object sender, EventArgs e)
        {
            cbDocumento.DisplayMember = "NombreDocumento";
            cbDocumento.ValueMember = "CodDocumento";
            cbDocumento.DataSource = new BlDocumento().GetDocumentosParaFacturacion(BlConfiguracion.CCodigoAlmacen);
        }

        private void cbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDocumento.SelectedItem is DataRowView doc)
            {
                textSerie.Text = doc["SerieActual"] + "";
                // The proposed number is Emitidos + 1, so 41 issued documents give 42, which
                // CnUtil.addCeros formats with RNroCerosNroDoc.
                textNro.Text = CnUtil.addCeros((Convert.ToInt32(doc["Emitidos"]) + 1) + "", BlConfiguracion.RNroCerosNroDoc);
            }
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(venta, "La venta no está pendiente de facturar"))
                return;
            // The message returned by Facturar is shown, and the form closes after it whatever
            // that message says.
            MensajesBox.MensajeInformation(FormFactVentIndividual.Facturar(new List<string> { venta["CodigoVenta"] + "" }, cbDocumento.SelectedValue + "",
                textSerie.Text.Trim(), textNro.Text.Trim(), Convert.ToInt32(venta["IdCliente"]), venta["Cliente"] + ""));
            Close();
        }
    }
}
