/*
 * Lists the valued sales of products for a date range and warehouse, and prints them.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Valorización de las ventas: cada producto vendido con su precio, cliente y documento */
    public partial class FormRepOtros : FormReporteBase
    {
        public FormRepOtros()
        {
            InitializeComponent();
        }

        protected override DataTable Cargar()
        {
            return new BlProducto().RepVtasValorizado(dtpDesde.Value, dtpHasta.Value, CodigoAlmacen);
        }

        protected override void Imprimir(DataTable tabla)
        {
            new RlReportes().RepVtasValorizado(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema);
        }
    }
}
