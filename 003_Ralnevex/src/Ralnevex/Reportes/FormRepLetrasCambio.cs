/*
 * Lists the bills of exchange pending payment whose due date is up to the chosen date, for all
 * clients.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Letras de cambio pendientes de pago que vencen hasta una fecha */
    public partial class FormRepLetrasCambio : FormReporteBase
    {
        public FormRepLetrasCambio()
        {
            InitializeComponent();
            // Only the end date is used, so the start date and its label are hidden and the end
            // label is renamed.
            labelDesde.Visible = dtpDesde.Visible = false;
            labelHasta.Text = "Vence hasta";
            OcultarAlmacen();
        }

        protected override DataTable Cargar()
        {
            // Client 0 and an empty place of issue are passed along with the due date.
            return new BlLetra { Vencimiento = dtpHasta.Value, IdCliente = 0, LugarGiro = "" }.RepLetrasPendPago();
        }

        protected override void Imprimir(DataTable tabla)
        {
            new RlReportes().RepLetrasPendPago(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema);
        }
    }
}
