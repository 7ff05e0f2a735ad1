using Ralnevex.FormMaster;

namespace TelneVex.Adjuntar
{
    /* Archivos adjuntos de un cliente */
    public partial class FormArchivoAdjuntos : FormMasterForm
    {
        public int IdCliente { get; set; }

        public FormArchivoAdjuntos()
        {
            InitializeComponent();
        }
    }
}
