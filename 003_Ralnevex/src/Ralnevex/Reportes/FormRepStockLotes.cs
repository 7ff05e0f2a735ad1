using System;
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Stock de los productos por lote */
    public partial class FormRepStockLotes : FormReporteBase
    {
        public FormRepStockLotes()
        {
            InitializeComponent();
            // Only the lot filter applies here, so the base form's date and warehouse filters are
            // hidden.
            OcultarFechas();
            OcultarAlmacen();
        }

        private void FormRepStockLotes_Load(object sender, EventArgs e)
        {
            DataTable lotes = new BlLote().GetAllLotesAbiertos();
            if (lotes == null) return;
            DataRow todos = lotes.NewRow();
            todos["IdLote"] = 0;
            todos["NombreLote"] = "TODOS";
            lotes.Rows.InsertAt(todos, 0);
            cbLote.DisplayMember = "NombreLote";
            cbLote.ValueMember = "IdLote";
            cbLote.DataSource = lotes;
        }

        protected override DataTable Cargar()
        {
            return new BlProducto { Estado = FlagEstado.Habilitado }.RepProductosStockPorLote(Convert.ToInt32(cbLote.SelectedValue));
        }

        protected override void Imprimir(DataTable tabla)
        {
            new RlReportes().PrintReportStockProductosGroup(tabla, BlConfiguracion.CResponsable, "LOTE " + cbLote.Text, BlConfiguracion.ENombreEmpresa,
                BlConfiguracion.RNombreSistema, "TODAS", "TODAS", "TODAS", "TODAS");
        }
    }
}
