/*
 * Builds the monthly summary of sales, collections and cash operations for a chosen month and
 * year. Cargar stores the month and year it used, and Imprimir reuses them for every other summary
 * query and for the title. This makes the printed sections match the loaded table even if the
 * filters have changed since.
 */
using System;
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Resumen mensual: ventas, cobros y operaciones de caja de un mes */
    public partial class FormRepBalanceMensual : FormReporteBase
    {
        /// <summary>
        /// Set only by Cargar, as text; Imprimir reads them, so a load must have run first.
        /// </summary>
        private string mes, periodo;

        public FormRepBalanceMensual()
        {
            InitializeComponent();
            OcultarFechas();
            OcultarAlmacen();
            // Items 1 to 12 fill indexes 0 to 11, so a month number is its index plus one.
            for (int i = 1; i <= 12; i++)
                cbMes.Items.Add(ReportsLayer.Util.toMes(i));
            // In March, Month is 3 and index 2 is selected.
            cbMes.SelectedIndex = DateTime.Today.Month - 1;
            numPeriodo.Value = DateTime.Today.Year;
        }

        protected override DataTable Cargar()
        {
            mes = (cbMes.SelectedIndex + 1) + "";
            periodo = numPeriodo.Value + "";
            return new BlCajaChica().GetResumenVentasPorMesPeriodo(mes, periodo);
        }

        protected override void Imprimir(DataTable tabla)
        {
            BlCajaChica caja = new BlCajaChica();
            // The title turns the stored month back into a name, for example "3" and "2024" give
            // RESUMEN MENSUAL with the third month's name and 2024.
            new RlImpresion().PrintBalanceMensual(tabla, caja.GetResuCobrosVentPasadasPorMesPerio(mes, periodo), caja.GetResuCobrosVentasPorPeriodoMes(mes, periodo),
                true, caja.GetResuOperaPorPeriodo(mes, periodo), caja.GetResuPorTipoOperaPerMes(mes, periodo), caja.GetResuPorFormaPagoPerMes(mes, periodo),
                BlConfiguracion.RCodeTipoOpeVenta, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.CNombreAlmacen,
                "RESUMEN MENSUAL " + ReportsLayer.Util.toMes(int.Parse(mes)) + " " + periodo);
        }
    }
}
