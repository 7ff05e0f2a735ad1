using DevComponents.DotNetBar;

namespace Ralnevex.FormMaster
{
    /* Formulario base de las pantallas del sistema */
    public partial class FormMasterForm : Office2007Form
    {
        public FormMasterForm()
        {
            InitializeComponent();
        }
    }
}
