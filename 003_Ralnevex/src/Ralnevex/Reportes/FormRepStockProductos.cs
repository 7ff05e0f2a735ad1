/*
 * Reports the stock of enabled products across warehouses. Both the date and warehouse filters are
 * hidden, so the with-stock checkbox is the only filter the user controls; the base screen runs
 * Cargar on Mostrar and hands the grid's table to Imprimir.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Stock de los productos habilitados en todos los almacenes */
    public partial class FormRepStockProductos : FormReporteBase
    {
        public FormRepStockProductos()
        {
            InitializeComponent();
            OcultarFechas();
            OcultarAlmacen();
        }

        protected override DataTable Cargar()
        {
            BlProducto producto = new BlProducto { CodigoProducto = "", IdModelo = 0, IdCategoria = 0, Estado = FlagEstado.Habilitado, SubCodigo = "" };
            // A ticked checkbox sends FlagLogico.SI and an unticked one sends an empty flag; every
            // other argument is fixed.
            return producto.ReportProductosStock(0, 0, chkConStock.Checked ? FlagLogico.SI : "");
        }

        protected override void Imprimir(DataTable tabla)
        {
            new RlReportes().PrintReportStockProductosGen(tabla, BlConfiguracion.CResponsable, "TODOS", BlConfiguracion.ENombreEmpresa,
                BlConfiguracion.RNombreSistema, "TODAS", "TODAS", "TODAS", "TODAS", true);
        }
    }
}
