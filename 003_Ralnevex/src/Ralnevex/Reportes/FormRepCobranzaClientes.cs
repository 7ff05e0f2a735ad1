/*
 * Reports either the payments received from clients in a date range and warehouse, or the sales
 * still pending payment. The radio button is read in Cargar and stored, so Imprimir prints with
 * the layout that matches the data it was given.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Cobranza: pagos recibidos de los clientes en el periodo, o ventas con saldo por cobrar */
    public partial class FormRepCobranzaClientes : FormReporteBase
    {
        /// <summary>
        /// Captured in Cargar so the print layout follows the loaded data, not the current radio
        /// button.
        /// </summary>
        private bool porCobrar;

        public FormRepCobranzaClientes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// pendientes: abre en las ventas pendientes de pago (cuentas por cobrar)
        /// </summary>
        public FormRepCobranzaClientes(bool pendientes) : this()
        {
            // Callers can open the form already set to accounts receivable.
            rbPorCobrar.Checked = pendientes;
        }

        protected override DataTable Cargar()
        {
            porCobrar = rbPorCobrar.Checked;
            if (porCobrar)
                return new BlCliente { IdCliente = 0, IdVendedor = 0 }.RepCuentaPorCobrarDet("S", dtpDesde.Value, dtpHasta.Value, CodigoAlmacen);
            // The range's start date is carried in FechaRegistro and its end date in
            // FechaOperacion; the other ids are passed as 0.
            BlOperaciones operacion = new BlOperaciones { IdCajaChica = 0, IdFormaPago = 0, IdCajaBanco = 0, FechaRegistro = dtpDesde.Value,
                FechaOperacion = dtpHasta.Value, CodEstablecimiento = CodigoAlmacen };
            return operacion.FillPagosCliente("");
        }

        protected override void Imprimir(DataTable tabla)
        {
            RlReportes reporte = new RlReportes();
            if (porCobrar)
                reporte.RepCuentaPorCobrarDet(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, "TODOS", cbAlmacen.Text);
            else
                reporte.RepPagosClientes(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema);
        }
    }
}
