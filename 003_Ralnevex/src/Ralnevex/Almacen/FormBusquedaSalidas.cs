using System.Data;
using BusinessLayer;

namespace Ralnevex.Almacen
{
    /* Consulta de las salidas del almacén de la sesión entre dos fechas, con los productos de la salida elegida */
    public partial class FormBusquedaSalidas : FormBusquedaEntradas
    {
        public FormBusquedaSalidas()
        {
            InitializeComponent();
            TipoMovimiento = FlagTipoMovimiento.Salida;
        }

        protected override DataTable Detalle(string codigoMovimiento)
        {
            return new BlSalida { CodigoMovimiento = codigoMovimiento }.GetSalidasPorMovimiento();
        }
    }
}
