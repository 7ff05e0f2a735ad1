/*
 * Issues one billing document for one or more pending sales of a chosen customer. Loading the form
 * fills the document types for the warehouse, and picking a type proposes its current series and
 * next number. Picking a customer lists that customer's pending sales with a SEL checkbox column.
 * The public static Facturar builds the invoice from the pending lines of every selected sale,
 * registers it and marks each sale with the new invoice id. It then sends the invoice to
 * electronic billing through the exempt or taxed path, chosen by the configured IGV, and returns a
 * status text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Factura o boleta de una o varias ventas del cliente, enviada a facturación electrónica */
    public partial class FormFactVentIndividual : FormMasterForm
    {
        /// <summary>
        /// Set when a customer is picked and 0 until then; it is passed as both the customer and
        /// the billed customer.
        /// </summary>
        private int vIdCliente;

        public FormFactVentIndividual()
        {
            InitializeComponent();
        }

        private void FormFactVentIndividual_Load(object sender, EventArgs e)
        {
            cbDocumento.DataSource = new BlDocumento().GetDocumentosParaFacturacion(BlConfiguracion.CCodigoAlmacen);
            cbDocumento.DisplayMember = "NombreDocumento";
            cbDocumento.ValueMember = "CodDocumento";
        }

        private void cbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pattern match skips the update while no DataRowView is selected.
            if (cbDocumento.SelectedItem is DataRowView doc)
            {
                textSerie.Text = doc["SerieActual"] + "";
                // Proposes Emitidos + 1 as the next number, e.g. 41 issued gives 42, passed
                // through CnUtil.addCeros with the configured digit count.
                textNro.Text = CnUtil.addCeros((Convert.ToInt32(doc["Emitidos"]) + 1) + "", BlConfiguracion.RNroCerosNroDoc);
            }
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            FormBuscarClientes f = new FormBuscarClientes(true);
            f.ShowDialog();
            if (!f.Seleccionado)
                return;
            vIdCliente = int.Parse(f.SelIdCliente);
            textCliente.Text = f.SelNombres;
            BlVenta blVenta = new BlVenta { IdCliente = vIdCliente };
            DataTable dt = blVenta.FillVentPendFact("");
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blVenta.MessageErrorConnection))
                return;
            // Adding the column gives existing rows DBNull, and DefaultValue only applies to rows
            // added later. So each row is set to false explicitly, which keeps Convert.ToBoolean
            // in btnFacturar from meeting DBNull.
            dt.Columns.Add("SEL", typeof(bool)).DefaultValue = false;
            foreach (DataRow r in dt.Rows) r["SEL"] = false;
            dataGridVentas.DataSource = dt;
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            List<string> ventas = new List<string>();
            // Collects the ticked sale codes in grid order. The first one becomes the invoice's
            // CodVenta and the sale code sent to electronic billing.
            foreach (DataGridViewRow r in dataGridVentas.Rows)
                if (Convert.ToBoolean(r.Cells["SEL"].Value)) ventas.Add(r.Cells["CodigoVenta"].Value + "");
            if (MensajesBox.MensajeValidacion(ventas.Count == 0, "Seleccione las ventas a facturar"))
                return;
            // Facturar returns a message on success and on failure alike, so the message is shown
            // and the form closes in both cases.
            MensajesBox.MensajeInformation(Facturar(ventas, cbDocumento.SelectedValue + "", textSerie.Text.Trim(), textNro.Text.Trim(), vIdCliente, textCliente.Text));
            Close();
        }

        /// <summary>
        /// Registra la factura (o boleta) de las ventas, las marca como facturadas y la envía a facturación electrónica;
        /// devuelve el estado que informa el servicio
        /// </summary>
        public static string Facturar(List<string> ventas, string codDocumento, string serie, string nro, int idCliente, string cliente)
        {
            // The header uses the same customer for the sale and for billing, the current time for
            // both emission and registration, and the PENDIENTE state.
            BlFacturaVenta factura = new BlFacturaVenta
            {
                CodDocumento = codDocumento,
                Serie = serie,
                Nro = nro,
                Estado = FlagEstado.Habilitado,
                EstadoFactura = "PENDIENTE",
                FechaEmision = DateTime.Now,
                FechaRegistro = DateTime.Now,
                IdUsuario = BlConfiguracion.CIdUsuario,
                IdCliente = idCliente,
                IdClienteFacturar = idCliente,
                CodVenta = ventas[0],
                DetalleFactVenta = new List<BlDetalleFactVenta>()
            };
            // Every selected sale contributes all its pending lines. Each line is rounded to two
            // decimals before it is added, e.g. 3 × 2.499 = 7.497 adds 7.50, and a second line of
            // 10.00 brings the total to 17.50.
            foreach (string venta in ventas)
                foreach (DataRow r in new BlDetalleFactVenta { CodigoVenta = venta }.GetDetalleVentaPendFactura().Rows)
                {
                    BlDetalleFactVenta linea = new BlDetalleFactVenta { CodigoVenta = venta, CodigoProducto = r["CodigoProducto"] + "",
                        Cant = Convert.ToDouble(r["Cantidad"]), PrecioFact = Convert.ToDouble(r["PVenta"]) };
                    factura.Total += Math.Round(linea.Cant * linea.PrecioFact, 2);
                    factura.DetalleFactVenta.Add(linea);
                }
            // The wait window covers registration and the marking of sales. It is cleared on the
            // failure return and again before the electronic billing call, so it is not showing
            // while that call runs.
            WaitFormRalnevex.Wait("Enviando a facturación electrónica");
            // If registration returns 0, no sale is marked and the error text is returned to the
            // caller instead of shown.
            if (factura.RegistrarFacturaVenta() == 0)
            {
                WaitFormRalnevex.ClearWait();
                return "No se pudo registrar el comprobante" + factura.MessageErrorConnection;
            }
            // Each sale is linked to factura.IdFactura as it stands after registration.
            foreach (string venta in ventas)
                new BlVenta().ActualizarEstadoFacturado(venta, factura.IdFactura);
            // The service receives the date as a four-digit year, two-digit month and two-digit
            // day joined by hyphens.
            string fecha = factura.FechaEmision.ToString("yyyy-MM-dd");
            WaitFormRalnevex.ClearWait();
            // An IGV of zero selects the exempt path and any other value the taxed one. Both
            // receive the first sale code and a flag that is true only for document code "01".
            string estado = BlConfiguracion.GIgv == 0
                ? ClassFacturacionElectronica.FacturacionExonerada(ventas[0], codDocumento, cliente, serie, nro, idCliente, fecha, codDocumento == "01", factura)
                : ClassFacturacionElectronica.FacturacionGravada(ventas[0], codDocumento, cliente, serie, nro, idCliente, fecha, codDocumento == "01", factura);
            // The result reads as series-number followed by the service status, e.g. series A and
            // number 42 give "A-42 : " plus the status.
            return serie + "-" + nro + " : " + estado;
        }
    }
}
