using System.Data;
using BusinessLayer;
using Ralnevex.Reportes;
using ReportsLayer;

namespace TelneVex.Reportes
{
    /* Suscripción de clientes: los clientes registrados en el almacén en el periodo, con lo que compraron */
    public partial class FormRepSuscripcionClientes : FormReporteBase
    {
        public FormRepSuscripcionClientes()
        {
            InitializeComponent();
        }

        protected override DataTable Cargar()
        {
            return new BlClienteGraduacion().sp_rep_clientescompletos(CodigoAlmacen, dtpDesde.Value, dtpHasta.Value, "", "", "", "", "");
        }

        protected override void Imprimir(DataTable tabla)
        {
            new RlImpresion().PrintClientes(tabla, BlConfiguracion.CResponsable, BlConfiguracion.RNombreSistema, BlConfiguracion.ENombreEmpresa);
        }
    }
}
