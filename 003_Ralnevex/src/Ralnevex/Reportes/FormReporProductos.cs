/*
 * Lists the products sold in the period for the selected warehouse. The detailed view shows each
 * sale line and comes from the sales layer; the consolidated view shows the quantity per product
 * and comes from the product layer. Cargar stores the choice in consolidado, so Imprimir picks the
 * layout that matches the grid's rows rather than the current radio state.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Productos vendidos en el periodo: cada línea de venta (detallado) o la cantidad por producto (consolidado) */
    public partial class FormReporProductos : FormReporteBase
    {
        /// <summary>
        /// Captured when the rows load; Imprimir relies on it so the print layout matches the
        /// columns already in the grid.
        /// </summary>
        private bool consolidado;

        public FormReporProductos()
        {
            InitializeComponent();
        }

        protected override DataTable Cargar()
        {
            consolidado = rbConsolidado.Checked;
            if (consolidado)
                return new BlProducto { IdModelo = 0, IdCategoria = 0 }.ReportProductosVendidosConsol(0, dtpDesde.Value, dtpHasta.Value, 0, 0, CodigoAlmacen, 0);
            return new BlVenta { Estado = FlagEstado.Habilitado, EstadoPago = "", TipoVenta = "", CodigoAlmacen = CodigoAlmacen }
                .ReportVentasDetProd(dtpDesde.Value, dtpHasta.Value, "");
        }

        protected override void Imprimir(DataTable tabla)
        {
            RlReportes reporte = new RlReportes();
            // Only the detailed layout gets a title containing the period; the consolidated print
            // receives no period text.
            if (consolidado)
                reporte.PrintReportProdVendConsol(tabla, BlConfiguracion.CResponsable, cbAlmacen.Text, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema);
            else
                reporte.PrintReportVentasDetProd(tabla, BlConfiguracion.CResponsable, cbAlmacen.Text, BlConfiguracion.ENombreEmpresa,
                    "PRODUCTOS VENDIDOS " + Periodo, BlConfiguracion.RNombreSistema);
        }
    }
}
