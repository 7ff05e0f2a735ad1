using System;
using System.Data;
using BusinessLayer;
using Ralnevex.Reportes;
using Ralnevex.UtilForm;

namespace TelneVex.Compras
{
    /* Pedidos de lunas: las lunas vendidas en el periodo con trabajo del laboratorio elegido, por descripción y cantidad */
    public partial class FormPedidosLunas : FormReporteBase
    {
        public FormPedidosLunas()
        {
            InitializeComponent();
            OcultarAlmacen();
            btnImprimir.Visible = false;
            Combos.Laboratorios(cbLaboratorio);
        }

        protected override bool FiltrosValidos()
        {
            return !MensajesBox.IsNullMensajeValidacion(cbLaboratorio.SelectedValue, "Seleccione el laboratorio");
        }

        protected override DataTable Cargar()
        {
            return new BlLente().sp_listado_cantidad_lentes_orden_compra(Convert.ToInt32(cbLaboratorio.SelectedValue), dtpDesde.Value, dtpHasta.Value);
        }
    }
}
