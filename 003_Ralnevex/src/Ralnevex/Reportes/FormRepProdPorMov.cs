/*
 * Builds the report of product entry and exit movements for the chosen period, with the warehouse
 * filter hidden. The base report screen calls Cargar when Mostrar is pressed, and passes the
 * grid's table to Imprimir only when that table has rows.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Movimientos de entrada y salida de los productos en el periodo */
    public partial class FormRepProdPorMov : FormReporteBase
    {
        public FormRepProdPorMov()
        {
            InitializeComponent();
            OcultarAlmacen();
        }

        protected override DataTable Cargar()
        {
            // Every product filter is fixed in code, so only the two date pickers change the
            // result.
            BlProducto producto = new BlProducto { CodigoProducto = "", IdCategoria = 0, IdModelo = 0, SubCodigo = "" };
            return producto.RepProdPorMovimientos(dtpDesde.Value, dtpHasta.Value, 1, 0, 0);
        }

        protected override void Imprimir(DataTable tabla)
        {
            new RlReportes().PrintRepProdPorMovimientos(tabla, BlConfiguracion.CResponsable, "TODOS", BlConfiguracion.ENombreEmpresa,
                BlConfiguracion.RNombreSistema, "TODAS", "TODAS", Periodo, "REPORTE DE MOVIMIENTOS");
        }
    }
}
