using System.Windows.Forms;
using Ralnevex.FormMaster;

namespace Ralnevex.WhatsApp
{
    /* Envío de WhatsApp a uno o varios clientes con el mensaje del tipo elegido */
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
        public string[][] vDatosClientes = new string[0][];

        public FormWhatsAppExpress()
        {
            InitializeComponent();
        }
    }
}
