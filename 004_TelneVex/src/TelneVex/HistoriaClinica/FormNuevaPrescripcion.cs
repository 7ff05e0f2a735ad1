using System.Windows.Forms;
using Ralnevex.FormMaster;

namespace TelneVex.HistoriaClinica
{
    /* Registro de una prescripción (graduación) del cliente y sus medidas */
    public partial class FormNuevaPrescripcion : FormMasterForm
    {
        public int vIdCliente;
        public bool vExisteCambios;
        public int IdGraduacion;
        public TextBox txtPaciente = new TextBox();

        public FormNuevaPrescripcion(int idCliente, string ocupacion)
        {
            InitializeComponent();
            vIdCliente = idCliente;
        }

        public void LoadHistoriaClinica(int idCliente)
        {
        }
    }
}
