/*
 * Commission report per seller for the chosen warehouse and period. Cargar queries with the seller
 * picked in cbVendedor, and Imprimir prints the result with the collections-by-seller layout.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.Reportes;
using ReportsLayer;

namespace TelneVex.Reportes
{
    /* Bonos de los vendedores: lo vendido en el periodo frente a sus metas y el bono alcanzado */
    public partial class FormRepBonos : FormReporteBase
    {
        public FormRepBonos()
        {
            InitializeComponent();
            Combos.Personas(cbVendedor, new BlEmpleado().getAllVendedores(), "IdEmpleado");
        }

        protected override DataTable Cargar()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty seller combo still
            // sends a number.
            return new BlComision { CodEstablecimiento = CodigoAlmacen, IdVendedor = Convert.ToInt32(cbVendedor.SelectedValue) }
                .RepComisiones(dtpDesde.Value, dtpHasta.Value);
        }

        protected override void Imprimir(DataTable tabla)
        {
            new RlReportes().PrintReportCobranzasVendedor(tabla, BlConfiguracion.CResponsable, cbAlmacen.Text, BlConfiguracion.ENombreEmpresa,
                BlConfiguracion.RNombreSistema, Periodo);
        }
    }
}
