using Ralnevex.FormMaster;

namespace Ralnevex.WhatsApp
{
    /* Mensajes de WhatsApp enviados a un cliente de un tipo de mensaje */
    public partial class FormHistorialWhatsApp : FormMasterForm
    {
        public FormHistorialWhatsApp(int idTipoMensaje, int idCliente)
        {
            InitializeComponent();
        }
    }
}
