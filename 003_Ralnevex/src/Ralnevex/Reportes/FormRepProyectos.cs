/*
 * Lists the project expense sheets issued in the period and prints the one selected in the grid.
 * Cargar fills the grid through the base screen's Mostrar button. Imprimir ignores the table it
 * receives and instead reloads the selected sheet and its operations by their code.
 */
using System.Data;
using BusinessLayer;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Fichas de gasto de los proyectos emitidas en el periodo; imprime la ficha elegida con sus gastos */
    public partial class FormRepProyectos : FormReporteBase
    {
        public FormRepProyectos()
        {
            InitializeComponent();
            OcultarAlmacen();
        }

        protected override DataTable Cargar()
        {
            return new BlFichaGasto { IdEmpleado = 0 }.FillFichaGasto(dtpDesde.Value, dtpHasta.Value);
        }

        protected override void Imprimir(DataTable tabla)
        {
            // The sheet code comes from the grid's current row; concatenating with a string turns
            // a null cell value into text instead of throwing.
            string codigo = dataGrid.CurrentRow.Cells["CodFichaGasto"].Value + "";
            new RlProyectos().PrintFichaGasto(new BlFichaGasto { CodFichaGasto = codigo }.GetFichaGasto(),
                new BlOperaciones { CodFichaGasto = codigo }.GetOperacionesPorFichaGasto(),
                BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, BlConfiguracion.CNombreAlmacen);
        }
    }
}
