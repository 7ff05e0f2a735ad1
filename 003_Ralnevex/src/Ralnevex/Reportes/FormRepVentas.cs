/*
 * Builds the sales report for the period, filtered by the selected warehouse and payment status.
 * The printed title is made from the status combo text and the period.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Reporte de ventas del periodo por almacén y estado de pago */
    public partial class FormRepVentas : FormReporteBase
    {
        /// <summary>
        /// Runs parallel to the items of cbEstadoPago, and the selected index picks the flag: 0
        /// gives the first entry, 1 Pendiente and 2 Cancelado. The combo must keep exactly this
        /// order and count.
        /// </summary>
        private readonly string[] estadosPago = { "", FlagEstadoPago.Pendiente, FlagEstadoPago.Cancelado };

        public FormRepVentas()
        {
            InitializeComponent();
            // Starting at index 0 keeps Cargar from reading estadosPago at index -1.
            cbEstadoPago.SelectedIndex = 0;
        }

        protected override DataTable Cargar()
        {
            BlVenta venta = new BlVenta { Estado = "", EstadoPago = estadosPago[cbEstadoPago.SelectedIndex], CodigoAlmacen = CodigoAlmacen };
            return venta.ReportVentas(dtpDesde.Value, dtpHasta.Value, "", "", "");
        }

        protected override void Imprimir(DataTable tabla)
        {
            // The title joins "VENTAS ", the visible status text and Periodo, so it matches
            // whatever the combo shows at print time.
            new RlReportes().PrintReportVentas(tabla, BlConfiguracion.CResponsable, BlConfiguracion.CNombreAlmacen, BlConfiguracion.ENombreEmpresa,
                "VENTAS " + cbEstadoPago.Text + " " + Periodo, BlConfiguracion.RNombreSistema, cbAlmacen.Text);
        }
    }
}
