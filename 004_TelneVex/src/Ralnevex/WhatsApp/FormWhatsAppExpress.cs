/*
 * Sends a WhatsApp message to one client or to a batch, using a template of the chosen type. The
 * caller sets the public fields before showing the form. When vDatosClientes has entries, the
 * batch path is taken and the single-client fields only matter for the header label. The selected
 * radio button picks the template type, the chosen template fills an editable text, and
 * placeholders in that text are replaced per client before sending through ClassWhatsApp. The form
 * closes only when sending reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.WhatsApp
{
    /* Envío de WhatsApp a uno o varios clientes con la plantilla del tipo de mensaje elegido */
    public partial class FormWhatsAppExpress : FormMasterForm
    {
        public string vCliente = "";
        public double vSaldo;
        public string vTelefono = "";
        public string vFechaCita = "";
        public int vIdCliente;
        public int vTipoMensaje;
        public string vFechaEntrega = "";
        public string vNroOrden = "";
        public string vTipo = "";
        public int vIdTipoMensaje;
        public string vCodigoVenta = "";
        // por cliente: teléfono, cliente, fecha cita, saldo, mensaje, id cliente, fecha entrega, documento, código de venta
        public string[][] vDatosClientes = new string[0][];

        public FormWhatsAppExpress()
        {
            InitializeComponent();
        }

        private void FormWhatsAppExpress_Load(object sender, EventArgs e)
        {
            labelDestino.Text = vDatosClientes.Length > 0 ? "Para: " + vDatosClientes.Length + " clientes"
                : "Para: " + vCliente + " (" + vTelefono + ")";
            cargarPlantillas();
        }

        private int tipoSeleccionado()
        {
            // The radio buttons map to types 1 to 4 in this order. With none checked, the caller's
            // vTipoMensaje is used.
            return rbRecordatorioLentes.Checked ? 1 : rbPromociones.Checked ? 2 : rbPendientePago.Checked ? 3
                : rbRecordatorioCita.Checked ? 4 : vTipoMensaje;
        }

        private void cargarPlantillas()
        {
            DataTable dt = new BlMensaje { tipo = tipoSeleccionado() }.GetMensajesTipo();
            cbPlantilla.DisplayMember = "mensaje";
            cbPlantilla.DataSource = dt;
            // The first template is preloaded into the text, and a null or empty result leaves the
            // text empty.
            textMensaje.Text = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["mensaje"] + "" : "";
        }

        private void rbTipo_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks another and raises two events. Only the newly
            // checked button reloads, and only once the form is visible, so the Load handler does
            // the initial load.
            if (((System.Windows.Forms.RadioButton)sender).Checked && Visible)
                cargarPlantillas();
        }

        private void cbPlantilla_SelectionChangeCommitted(object sender, EventArgs e)
        {
            textMensaje.Text = ((DataRowView)cbPlantilla.SelectedItem)["mensaje"] + "";
        }

        /// <summary>
        /// Each placeholder is replaced literally and case-sensitively; for example, "saldo
        /// [SALDO]" with "25.00" becomes "saldo 25.00".
        /// </summary>
        private string mensajePara(string cliente, string saldo, string fechaCita, string fechaEntrega, string documento)
        {
            return textMensaje.Text.Replace("[CLIENTE]", cliente).Replace("[SALDO]", saldo).Replace("[FECHA_CITA]", fechaCita)
                .Replace("[FECHA_ENTREGA]", fechaEntrega).Replace("[DOCUMENTO]", documento);
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textMensaje.Text.Trim(), "", "Escriba el mensaje a enviar"))
                return;
            // A false result from ClassWhatsApp.IngresarcantWhatsApp stops the send before any
            // message is built.
            if (!ClassWhatsApp.IngresarcantWhatsApp())
                return;

            bool enviado;
            if (vDatosClientes.Length > 0)
            {
                foreach (string[] cliente in vDatosClientes)
                    cliente[4] = mensajePara(cliente[1], cliente[3], cliente[2], cliente[6], cliente[7]);
                enviado = ClassWhatsApp.sendSingleMasivo(vDatosClientes, new List<BlItem>(), vTipo, vIdTipoMensaje);
            }
            else
            {
                // The balance is formatted with N2, giving 1234.5 as 1,234.50 under a culture with
                // those separators. vNroOrden fills [DOCUMENTO].
                enviado = ClassWhatsApp.sendSingle(vTelefono, mensajePara(vCliente, vSaldo.ToString("N2"), vFechaCita, vFechaEntrega, vNroOrden),
                    vIdCliente, vTipo, vIdTipoMensaje, vCodigoVenta);
            }
            // On failure the form stays open so the message can be edited and sent again.
            if (enviado)
                Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
