using Ralnevex.FormMaster;

namespace TelneVex.Ventas
{
    /* Citas pendientes de los clientes del establecimiento */
    public partial class FormCitasPendientes : FormMasterForm
    {
        public FormCitasPendientes()
        {
            InitializeComponent();
        }
    }
}
