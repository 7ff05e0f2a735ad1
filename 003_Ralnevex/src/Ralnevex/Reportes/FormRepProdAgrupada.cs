/*
 * Reports the stock of enabled products, either grouped by the option chosen in the combo or
 * crossed by warehouse. Cargar stores which of the two it used, so Imprimir chooses the matching
 * layout.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Stock de los productos agrupado por familia y línea, marca o categoría, o cruzado por almacén */
    public partial class FormRepProdAgrupada : FormReporteBase
    {
        /// <summary>
        /// Set by Cargar, so printing uses the layout of the data that was loaded.
        /// </summary>
        private bool cruzado;

        public FormRepProdAgrupada()
        {
            InitializeComponent();
            OcultarFechas();
            OcultarAlmacen();
            // Index 0 is chosen at start, so the first load always has a grouping.
            cbForma.SelectedIndex = 0;
        }

        protected override DataTable Cargar()
        {
            // Index 3 selects the cross by warehouse; indexes 0 to 2 are passed unchanged to
            // RepProductosAgrupados as the grouping.
            cruzado = cbForma.SelectedIndex == 3;
            BlProducto producto = new BlProducto { IdModelo = 0, IdCategoria = 0, Estado = FlagEstado.Habilitado };
            return cruzado ? producto.ReportStockAllAlmacenes(0, 0, "") : producto.RepProductosAgrupados(cbForma.SelectedIndex);
        }

        protected override void Imprimir(DataTable tabla)
        {
            RlReportes reporte = new RlReportes();
            if (cruzado)
                reporte.RepStockProdCruzado(tabla, BlConfiguracion.CResponsable, "TODOS", BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema,
                    "TODAS", "TODAS", "TODAS", "TODAS");
            else
                reporte.PrintReportStockProductosGroup(tabla, BlConfiguracion.CResponsable, "TODOS", BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema,
                    "TODAS", "TODAS", "TODAS", "TODAS");
        }
    }
}
