/*
 * Holds the header of a purchase document and moves it between the screen and a BlFacturaCompra.
 * Cargar reads a saved document into the controls and keeps its row in documento. The Load handler
 * then fills the supplier list and points it at that row's supplier. Validar is meant to pass
 * before Documento builds the object from the controls; for a loaded document, Documento carries
 * over its payment state and status instead of the defaults.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.UtilForm;

namespace Ralnevex.Compras
{
    /* Cabecera de un documento de compra: proveedor, documento, serie y número, fechas, observación y total */
    public partial class UCCabeceraCompra : UserControl
    {
        /// <summary>
        /// Row of the document loaded by Cargar. It stays null for a new document; Load and
        /// Documento use it to tell editing from creating.
        /// </summary>
        private DataRow documento;

        public UCCabeceraCompra()
        {
            InitializeComponent();
            // Each item starts with a two-character code and a space. Cargar matches on that
            // prefix and Documento cuts the code back out, so new items must keep this shape.
            cbDocumento.Items.AddRange(new object[] { "01 FACTURA", "03 BOLETA DE VENTA", "02 RECIBO POR HONORARIOS", "12 TICKET" });
            cbDocumento.SelectedIndex = 0;
        }

        /// <summary>
        /// Setting DataSource resets the selection. The supplier saved in documento is applied
        /// again after binding, which covers a Cargar call made before the control loads; a new
        /// document starts with no supplier.
        /// </summary>
        private void UCCabeceraCompra_Load(object sender, EventArgs e)
        {
            cbProveedor.DisplayMember = "RazonSocial";
            cbProveedor.ValueMember = "IdProveedor";
            cbProveedor.DataSource = new BlProveedor().getAllProveedor();
            if (documento != null)
                cbProveedor.SelectedValue = documento["IdProveedor"];
            else
                cbProveedor.SelectedIndex = -1;
        }

        /// <summary>
        /// Text that does not parse gives 0; for example "12.5" reads as 12.5 and "abc" as 0. The
        /// setter writes two decimals, so 12.5 is shown as "12.50".
        /// </summary>
        public double Total
        {
            get { double total; return double.TryParse(textTotal.Text, out total) ? total : 0; }
            set { textTotal.Text = value.ToString("0.00"); }
        }

        /// <summary>
        /// Muestra el documento de compra guardado, para modificarlo
        /// </summary>
        public bool Cargar(int idFactura)
        {
            var factura = new BlFacturaCompra { IdFactura = idFactura };
            DataTable dt = factura.GetFacturaCompra();
            if (MensajesBox.MensajeAdvertencia(dt == null || dt.Rows.Count == 0, "No se pudo obtener el documento de compra: " + factura.MessageErrorConnection))
                return false;
            // Later Load and Documento calls read this stored row.
            documento = dt.Rows[0];
            cbProveedor.SelectedValue = documento["IdProveedor"];
            // Any item whose text starts with the saved code plus a space gets selected; "02"
            // matches "02 RECIBO POR HONORARIOS". With no match, the previous selection stays.
            foreach (object item in cbDocumento.Items)
                if (item.ToString().StartsWith(documento["CodDocumento"] + " "))
                    cbDocumento.SelectedItem = item;
            textSerie.Text = documento["Serie"] + "";
            textNro.Text = documento["Nro"] + "";
            dtpFecha.Value = Convert.ToDateTime(documento["Fecha"]);
            dtpVencimiento.Value = Convert.ToDateTime(documento["Vencimiento"]);
            textObservacion.Text = documento["Observacion"] + "";
            Total = Convert.ToDouble(documento["Total"]);
            return true;
        }

        /// <summary>
        /// The checks short-circuit, so only the first failing message is shown: supplier first,
        /// then a non-blank number.
        /// </summary>
        public bool Validar()
        {
            return !MensajesBox.IsNullMensajeValidacion(cbProveedor.SelectedValue, "Seleccione el proveedor")
                && !MensajesBox.MensajeValidacion(textNro.Text.Trim() == "", "Ingrese el número del documento");
        }

        /// <summary>
        /// El documento de compra con los datos de la cabecera (nuevo, o el cargado con su estado)
        /// </summary>
        public BlFacturaCompra Documento(int idFactura, string tipoCompra)
        {
            // Dias counts whole days between the two dates with the time of day dropped. Dates 30
            // days apart give 30, and an expiry date before the document date gives a negative
            // count. The currency is fixed to the default with exchange rate 1, so TotalMonOrig
            // equals Total.
            return new BlFacturaCompra
            {
                IdFactura = idFactura,
                CodDocumento = cbDocumento.Text.Substring(0, 2),
                Serie = textSerie.Text,
                Nro = textNro.Text,
                IdProveedor = Convert.ToInt32(cbProveedor.SelectedValue),
                IdCondPago = 1,
                Vencimiento = dtpVencimiento.Value,
                IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                TipoCambio = 1,
                Fecha = dtpFecha.Value,
                FechaRegistro = DateTime.Now,
                IdUsuario = BlConfiguracion.CIdUsuario,
                FechaModifica = DateTime.Now,
                Dias = (dtpVencimiento.Value.Date - dtpFecha.Value.Date).Days,
                EditPrecios = FlagLogico.NO,
                Observacion = textObservacion.Text,
                TipoCompra = tipoCompra,
                EstadoPago = documento != null ? documento["EstadoPago"] + "" : FlagEstadoPago.Pendiente,
                Estado = documento != null ? documento["Estado"] + "" : FlagEstado.Habilitado,
                Total = Total,
                TotalMonOrig = Total
            };
        }
    }
}
