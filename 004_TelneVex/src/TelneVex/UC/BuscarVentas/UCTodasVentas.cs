using System.Windows.Forms;
using BusinessLayer;

namespace TelneVex.UC.BuscarVentas
{
    /* Filtro de la búsqueda de ventas: todas las ventas de un intervalo de fechas, o solo las anuladas */
    public partial class UCTodasVentas : UserControl
    {
        public UCTodasVentas()
        {
            InitializeComponent();
        }

        public void refrescarFechas()
        {
            ucIntervalos.refrescarFechas();
            BlConfiguracion.bvAnulados = chkAnulados.Checked;
        }
    }
}
