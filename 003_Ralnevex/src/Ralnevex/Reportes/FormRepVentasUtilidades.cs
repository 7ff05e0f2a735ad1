/*
 * Reports the profit of the period's enabled sales, either consolidated per sale or detailed per
 * product sold, as chosen by the radio buttons. Cargar records the choice in detallado. Imprimir
 * then uses the layout that matches the rows already in the grid, even if the radio button changes
 * afterwards.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Utilidad de las ventas del periodo: por venta (consolidado) o por producto vendido (detallado) */
    public partial class FormRepVentasUtilidades : FormReporteBase
    {
        /// <summary>
        /// Set only in Cargar and read by Imprimir, which the base screen reaches only after
        /// Mostrar has filled the grid.
        /// </summary>
        private bool detallado;

        public FormRepVentasUtilidades()
        {
            InitializeComponent();
        }

        protected override DataTable Cargar()
        {
            // Captured together with the query, so the print layout and the loaded columns always
            // come from the same choice.
            detallado = rbDetallado.Checked;
            BlVenta venta = new BlVenta { Estado = FlagEstado.Habilitado, EstadoPago = "", CodigoAlmacen = CodigoAlmacen, IdUsuario = 0 };
            return detallado ? venta.RepVentUtilDeta(dtpDesde.Value, dtpHasta.Value, 0, 0, 0, 0) : venta.RepVentUtilConsol(dtpDesde.Value, dtpHasta.Value);
        }

        protected override void Imprimir(DataTable tabla)
        {
            RlReportes reporte = new RlReportes();
            if (detallado)
                reporte.RepVentUtilDeta(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema,
                    cbAlmacen.Text, "TODOS", "TODOS", Periodo, "TODAS", "TODAS", "TODAS", "TODAS");
            else
                reporte.RepVentUtilConsol(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema,
                    cbAlmacen.Text, "TODOS", "TODOS", Periodo);
        }
    }
}
