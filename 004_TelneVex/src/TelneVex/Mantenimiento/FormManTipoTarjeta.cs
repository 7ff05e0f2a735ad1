using Ralnevex.FormMaster;

namespace TelneVex.Mantenimiento
{
    /* Nuevo o modificar tipo de tarjeta */
    public partial class FormManTipoTarjeta : FormMasterForm
    {
        public int GetSetIdTipoTarjeta { get; set; }
        public string GetSetDescripcion { get; set; }
        public string GetSetPorcentaje { get; set; }
        public string GetSetEstado { get; set; }

        public FormManTipoTarjeta()
        {
            InitializeComponent();
        }
    }
}
