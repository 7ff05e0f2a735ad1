using Ralnevex.FormMaster;

namespace TelneVex.HistoriaClinica
{
    /* Elegir una de las prescripciones del cliente */
    public partial class FormFillMedida : FormMasterForm
    {
        public int IdCliente;
        public string NombresCliente;
        public bool Seleccionado;

        public FormFillMedida()
        {
            InitializeComponent();
        }

        public void ListarGraduaciones()
        {
        }

        public string SelDatoCell(string columna)
        {
            return "";
        }
    }
}
