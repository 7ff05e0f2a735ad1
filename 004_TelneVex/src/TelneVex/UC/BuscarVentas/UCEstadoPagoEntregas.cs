using System.Windows.Forms;
using BusinessLayer;

namespace TelneVex.UC.BuscarVentas
{
    /* Filtro de la búsqueda de ventas: intervalo de fechas, pendientes de pago o pagadas, y el estado de entrega */
    public partial class UCEstadoPagoEntregas : UserControl
    {
        public UCEstadoPagoEntregas()
        {
            InitializeComponent();
            cbEstadoPago.SelectedIndex = 0;
            cbEstadoEntrega.SelectedIndex = 0;
        }

        public void refrescarFechas()
        {
            ucIntervalos.refrescarFechas();
            BlConfiguracion.bvEstadoPago = cbEstadoPago.SelectedIndex == 0;
            BlConfiguracion.bvCodigoEstadoEntrega = cbEstadoEntrega.SelectedIndex == 0 ? "" : cbEstadoEntrega.Text.Substring(0, 2);
        }
    }
}
