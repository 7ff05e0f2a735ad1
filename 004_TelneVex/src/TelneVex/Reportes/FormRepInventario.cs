/*
 * Inventory report whose kind is fixed at construction: the tipo code picks the window title, is
 * passed to RepInventario, and chooses between the detailed and the general print layout.
 */
using System.Data;
using BusinessLayer;
using Ralnevex.Reportes;
using ReportsLayer;

namespace TelneVex.Reportes
{
    /* Ajustes de inventario del almacén: productos no inventariados, inventariados (general) o cada conteo (detallado) */
    public partial class FormRepInventario : FormReporteBase
    {
        public const string NoInventariados = "N", Inventariados = "G", Detallado = "D";
        private readonly string vTipo;

        public FormRepInventario(string tipo)
        {
            InitializeComponent();
            vTipo = tipo;
            // Any code other than N or G gets the detailed title.
            Text = tipo == NoInventariados ? "Productos no Inventariados General"
                : tipo == Inventariados ? "Productos Inventariados General" : "Productos Inventariados Detallado";
        }

        protected override DataTable Cargar()
        {
            return new BlDetalleInventario().RepInventario(CodigoAlmacen, dtpDesde.Value, dtpHasta.Value, vTipo);
        }

        protected override void Imprimir(DataTable tabla)
        {
            RlReportes reporte = new RlReportes();
            string titulo = Text.ToUpper() + " " + Periodo;
            // Only D uses the detailed layout. N and G share the general layout and differ only in
            // their title, which is built from Text.
            if (vTipo == Detallado)
                reporte.PrintReportInventarioDet(tabla, BlConfiguracion.CResponsable, cbAlmacen.Text, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, titulo);
            else
                reporte.PrintReportInventarioGen(tabla, BlConfiguracion.CResponsable, cbAlmacen.Text, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, titulo);
        }
    }
}
