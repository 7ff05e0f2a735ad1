using Ralnevex.FormMaster;

namespace TelneVex.Gestion
{
    /* Prescripciones (graduaciones) de un cliente */
    public partial class FormOpeGraduacion : FormMasterForm
    {
        private readonly int vIdCliente;

        public FormOpeGraduacion(int idCliente, string cliente, string ocupacion)
        {
            InitializeComponent();
            vIdCliente = idCliente;
        }

        /// <summary>Abre una prescripción para verla (soloVer) o modificarla</summary>
        public static void EditYDeta(bool soloVer, int idGraduacion)
        {
        }
    }
}
