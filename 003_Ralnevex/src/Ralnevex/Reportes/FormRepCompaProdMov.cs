/*
 * Compares each product's stock in the selected warehouse with the sum of its movements and prints
 * the result, with or without only the differences.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Stock de los productos del almacén comparado con lo que suman sus entradas y salidas */
    public partial class FormRepCompaProdMov : FormReporteBase
    {
        public FormRepCompaProdMov()
        {
            InitializeComponent();
            OcultarFechas();
        }

        protected override DataTable Cargar()
        {
            // The empty product code together with the selected warehouse are the only filters.
            return new BlProductoAlmacen { CodigoProducto = "", CodigoAlmacen = CodigoAlmacen }.ComparaStockMovimientos();
        }

        protected override void Imprimir(DataTable tabla)
        {
            // The differences-only option is applied when printing, so changing it does not need a
            // reload.
            new RlReportes().PrintRepComparacion(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema,
                chkSoloDiferencias.Checked ? FlagLogico.SI : "");
        }
    }
}
