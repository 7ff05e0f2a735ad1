/*
 * Lets a supervisor review the expense sheets of every employee within a date range, mark one as
 * received, record a returned amount against it, or print it with its detail. The selected sheet
 * is read from the current grid row through one property, and every action first checks that it is
 * not empty. Changing the selection reloads the detail grid. After each update the list is queried
 * again, so the grid shows the new state.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Proyectos
{
    /* Control de las fichas de gasto de todos los empleados: recepción, devolución e impresión */
    public partial class FormControlFichaGasto : FormMasterForm
    {
        public FormControlFichaGasto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "" when no row is current; all the handlers treat "" as "nothing selected".
        /// </summary>
        private string FichaSeleccionada
        {
            get { return dataGrid.CurrentRow == null ? "" : dataGrid.CurrentRow.Cells["CodFichaGasto"].Value + ""; }
        }

        private void FormControlFichaGasto_Load(object sender, EventArgs e)
        {
            // The range starts one month before today and ends at whatever dtpHasta holds, for
            // example from 15 February to 15 March when opened on 15 March.
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            btnBuscar_Click(sender, e);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Employee 0 is passed here, while FormMisFichas passes the session's employee, so
            // this screen is not tied to the person logged in.
            BlFichaGasto bl = new BlFichaGasto { IdEmpleado = 0 };
            DataTable dt = bl.FillFichaGasto(dtpDesde.Value, dtpHasta.Value);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // A null data source clears the detail grid when the list is empty or has no current
            // row.
            gridDetalle.DataSource = FichaSeleccionada == "" ? null : new BlDetalleFicha { CodFicha = FichaSeleccionada }.GetDetalleFicha();
        }

        private void btnRecepcionar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(FichaSeleccionada == "", "Seleccione una ficha de la lista")) return;
            // "R" is the send-state value written for a received sheet.
            BlFichaGasto bl = new BlFichaGasto { CodFichaGasto = FichaSeleccionada, EstadoEnvio = "R" };
            // A return of 0 is treated as failure; the list is refreshed either way.
            if (bl.UpdateEstadoEnvioFichaGasto() == 0)
                MensajesBox.MensajeError("No se pudo recepcionar la ficha : " + bl.MessageErrorConnection);
            btnBuscar_Click(sender, e);
        }

        private void btnDevolucion_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(FichaSeleccionada == "", "Seleccione una ficha de la lista")) return;
            BlFichaGasto bl = new BlFichaGasto { CodFichaGasto = FichaSeleccionada };
            // The NumericUpDown value is a decimal and is converted to double for the business
            // layer.
            if (bl.DevolucionFichaGasto((double)numDevolucion.Value) == 0)
                MensajesBox.MensajeError("No se pudo registrar la devolución : " + bl.MessageErrorConnection);
            btnBuscar_Click(sender, e);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(FichaSeleccionada == "", "Seleccione una ficha de la lista")) return;
            BlFichaGasto bl = new BlFichaGasto { CodFichaGasto = FichaSeleccionada };
            DataTable dtFicha = bl.GetFichaGasto();
            // The detail comes from a separate object, but the error message reports only bl's
            // connection error, even when the detail query is the one that failed.
            DataTable dtDetalle = new BlDetalleFicha { CodFicha = FichaSeleccionada }.GetDetalleFicha();
            if (MensajesBox.MensajeAdvertencia(dtFicha == null || dtDetalle == null, "Error de Conexión : " + bl.MessageErrorConnection)) return;
            new RlProyectos().PrintFichaGasto(dtFicha, dtDetalle, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa,
                BlConfiguracion.RNombreSistema, BlConfiguracion.CNombreAlmacen);
        }
    }
}
