/*
 * Shows the WhatsApp messages logged for one client and one message type. The constructor stores
 * both ids, and the load handler queries the audit log with them and binds the result.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.WhatsApp
{
    /* Mensajes de WhatsApp enviados a un cliente de un tipo de mensaje */
    public partial class FormHistorialWhatsApp : FormMasterForm
    {
        private readonly int vIdTipoMensaje;
        private readonly int vIdCliente;

        public FormHistorialWhatsApp(int idTipoMensaje, int idCliente)
        {
            InitializeComponent();
            vIdTipoMensaje = idTipoMensaje;
            vIdCliente = idCliente;
        }

        private void FormHistorialWhatsApp_Load(object sender, EventArgs e)
        {
            var auditoria = new BlAuditoriaWhatsApp { idTipoMensaje = vIdTipoMensaje, id_cliente = vIdCliente };
            DataTable dt = auditoria.GetAuditoriaWhatsAppIdTipoMensaje();
            // Failure shows up as a null table, and the message uses the shared data-layer error
            // text rather than an instance property.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener el historial de WhatsApp: " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral))
            {
                dataGrid.DataSource = dt;
                // The result must contain a MENSAJE column. It is widened to 380 pixels so the
                // message text is readable.
                dataGrid.Columns["MENSAJE"].Width = 380;
            }
        }
    }
}
