/*
 * Loads the sales of the period, filtered by warehouse, seller and specialist, and prints them
 * with the TelneVex layout of the RepVentasPacientesGrad report.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.Reportes;
using ReportsLayer.Reportes;

namespace TelneVex.Reportes
{
    /* Reporte de vendedor y especialista: las ventas válidas del periodo con su vendedor y el especialista de la graduación */
    public partial class FormRepVendedorEspecialista : FormReporteBase
    {
        public FormRepVendedorEspecialista()
        {
            InitializeComponent();
            Combos.Personas(cbVendedor, new BlEmpleado().getAllVendedores(), "IdEmpleado");
            Combos.Personas(cbEspecialista, new BlEspecialista().FillMantEspecialista(), "IdEspecialista");
        }

        protected override DataTable Cargar()
        {
            // Only enabled sales are requested. EstadoPago stays empty, and the seller comes from
            // cbVendedor, with a null selection converted to 0.
            var venta = new BlVenta { Estado = FlagEstado.Habilitado, EstadoPago = "", IdVendedor = Convert.ToInt32(cbVendedor.SelectedValue), CodigoAlmacen = CodigoAlmacen };
            return venta.ReportVentasExtPacTelneVex(dtpDesde.Value, dtpHasta.Value, Convert.ToInt32(cbEspecialista.SelectedValue), FlagLogico.NO);
        }

        protected override void Imprimir(DataTable tabla)
        {
            // Receives both the store code and the warehouse name shown in cbAlmacen, plus the
            // start date of the period.
            new RlReportesTelneVex().ReportVentasExtPacTelneVex(tabla, BlConfiguracion.CResponsable, CodigoAlmacen, Periodo, cbAlmacen.Text,
                BlConfiguracion.RNombreSistema, true, "RepVentasPacientesGrad", dtpDesde.Value);
        }
    }
}
