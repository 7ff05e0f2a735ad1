/*
 * Lists the execution of projects in a grid and prints the execution report for the selected
 * project. The grid is filled when the form opens and again on demand. Printing queries the
 * project's execution, operations and fees again by its code, so the report reflects the database
 * at print time and not the grid.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Proyectos
{
    /* Estado y ejecución de los proyectos: ingresos, egresos y gastos facturados; imprime la ejecución de uno */
    public partial class FormConsolProyecto : FormMasterForm
    {
        public FormConsolProyecto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reuses the show button's handler so the grid is already filled when the form appears.
        /// </summary>
        private void FormConsolProyecto_Load(object sender, EventArgs e)
        {
            btnMostrar_Click(sender, e);
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            // An empty project code is passed here, while printing passes the selected row's code;
            // BlProyecto decides what the empty code selects.
            BlProyecto bl = new BlProyecto { CodProyecto = "" };
            DataTable dt = bl.GetEjecucionProyecto();
            // The grid is bound only when the query returned a table; on null the warning is shown
            // and the grid keeps whatever it held before.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un proyecto de la lista")) return;
            // Concatenating with an empty string turns a null cell value into "", so the code is
            // never null.
            BlProyecto bl = new BlProyecto { CodProyecto = dataGrid.CurrentRow.Cells["CODIGO"].Value + "" };
            DataTable dtProyecto = bl.GetEjecucionProyecto();
            DataTable dtOperaciones = bl.GetOperacionesProyecto();
            DataTable dtHonorarios = bl.GetHonorariosProyecto();
            // If any of the three queries fails, nothing is printed, and the message shows the
            // error text held by the one BlProyecto object used for all three.
            if (MensajesBox.MensajeAdvertencia(dtProyecto == null || dtOperaciones == null || dtHonorarios == null,
                "Error de Conexión : " + bl.MessageErrorConnection)) return;
            new RlProyectos().PrintEjecucionProyectos(dtProyecto, dtOperaciones, dtHonorarios, BlConfiguracion.CResponsable,
                BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, BlConfiguracion.CNombreAlmacen);
        }
    }
}
