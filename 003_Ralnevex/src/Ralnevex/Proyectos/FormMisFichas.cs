/*
 * Lets the logged-in employee create expense sheets, add expenses to a selected sheet and send it.
 * The list is filtered by the session's employee and a date range, and the detail grid follows the
 * selected sheet. Adding an expense does not append a single row: it rebuilds the whole detail
 * from the grid's table, adds the new line and sends the full list to ModificaFichaDetalle.
 * Actions are checked against an empty selection first, and each successful one refreshes the grid
 * it changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Proyectos
{
    /* Fichas de gasto del empleado de la sesión: nueva ficha, sus gastos y su envío */
    public partial class FormMisFichas : FormMasterForm
    {
        public FormMisFichas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "" when there is no current row, which every action treats as "no sheet
        /// selected".
        /// </summary>
        private string FichaSeleccionada
        {
            get { return dataGrid.CurrentRow == null ? "" : dataGrid.CurrentRow.Cells["CodFichaGasto"].Value + ""; }
        }

        /// <summary>
        /// Turns a database value into a double, with DBNull counted as 0; for example DBNull gives
        /// 0 and a boxed 12.5 gives 12.5.
        /// </summary>
        private static double Numero(object valor)
        {
            return valor is DBNull ? 0 : Convert.ToDouble(valor);
        }

        private void FormMisFichas_Load(object sender, EventArgs e)
        {
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            // Display and value members are set before the data source, so the combo shows names
            // and SelectedValue returns the operation code.
            cbConcepto.DisplayMember = "NombreTipoOperacion";
            cbConcepto.ValueMember = "CodigoTipoOperacion";
            cbConcepto.DataSource = new BlTipoOperacion().fillTipoOperacion("");
            btnBuscar_Click(sender, e);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Only the sheets of the session's employee are listed.
            BlFichaGasto bl = new BlFichaGasto { IdEmpleado = BlConfiguracion.CIdPersonal };
            DataTable dt = bl.FillFichaGasto(dtpDesde.Value, dtpHasta.Value);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            gridDetalle.DataSource = FichaSeleccionada == "" ? null : new BlDetalleFicha { CodFicha = FichaSeleccionada }.GetDetalleFicha();
        }

        private void btnNuevaFicha_Click(object sender, EventArgs e)
        {
            // A zero amount is rejected, so every new sheet has a positive amount.
            if (MensajesBox.MensajeValidacion(numMonto.Value == 0, "Ingrese el monto de la ficha")) return;
            // The code, series and number are left empty; the business layer is left to assign
            // them.
            BlFichaGasto bl = new BlFichaGasto
            {
                CodFichaGasto = "",
                Periodo = BlConfiguracion.CPeriodo,
                CodEstablecimiento = BlConfiguracion.CCodigoAlmacen,
                Serie = "",
                Nro = "",
                IdEmpleado = BlConfiguracion.CIdPersonal,
                IdUsuario = BlConfiguracion.CIdUsuario,
                Responsable = BlConfiguracion.CResponsable,
                Monto = (double)numMonto.Value,
                FechaEmision = DateTime.Now,
                IdFormaPago = FlagFormaPago.Efectivo,
                Observacion = textObservacion.Text.Trim(),
                IdCajaBanco = BlConfiguracion.CIdCajaBanco
            };
            if (bl.AddFichaGasto() == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar la ficha : " + bl.MessageErrorConnection);
                return;
            }
            // The inputs are cleared and the list reloaded only after a successful insert.
            numMonto.Value = 0;
            textObservacion.Text = "";
            btnBuscar_Click(sender, e);
        }

        private void btnAgregarGasto_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(FichaSeleccionada == "", "Seleccione una ficha de la lista")) return;
            if (MensajesBox.MensajeValidacion(numGasto.Value == 0, "Ingrese el monto del gasto")) return;

            // The detail grid's table is the source of the existing lines, so the grid must be
            // bound to the selected sheet when this runs.
            DataTable dtDetalle = (DataTable)gridDetalle.DataSource;
            List<BlDetalleFicha> gastos = new List<BlDetalleFicha>();
            // Every existing line is copied back; Numero keeps DBNull amounts and ids at 0 instead
            // of failing the conversion.
            foreach (DataRow r in dtDetalle.Rows)
                gastos.Add(new BlDetalleFicha
                {
                    CodFicha = FichaSeleccionada, TipoGasto = r["TipoGasto"] + "", IdTipoOperacion = r["IdTipoOperacion"] + "",
                    Detalle = r["Detalle"] + "", CodProyecto = r["CodProyecto"] + "", IdDeudorAcreedor = (int)Numero(r["IdDeudorAcreedor"]),
                    IdProveedor = (int)Numero(r["IdProveedor"]), SerieFact = r["SerieFact"] + "", NroFact = r["NroFact"] + "",
                    Fecha = Convert.ToDateTime(r["Fecha"]), Monto = Numero(r["Monto"]), MontoFact = Numero(r["MontoFact"])
                });
            // The new line is always of type GASTO, with no supplier, debtor or invoice data. With
            // two existing lines the list sent holds three.
            gastos.Add(new BlDetalleFicha
            {
                CodFicha = FichaSeleccionada, TipoGasto = "GASTO", IdTipoOperacion = cbConcepto.SelectedValue + "",
                Detalle = textDetalle.Text.Trim(), CodProyecto = textProyecto.Text.Trim(), SerieFact = "", NroFact = "",
                Fecha = DateTime.Now, Monto = (double)numGasto.Value
            });

            // The sheet's issue date is taken from its row in the list and sent with the detail.
            BlFichaGasto bl = new BlFichaGasto
            {
                CodFichaGasto = FichaSeleccionada,
                FechaEmision = Convert.ToDateTime(dataGrid.CurrentRow.Cells["FechaEmision"].Value)
            };
            // The second argument is true when the sheet already had lines, for example true with
            // two existing lines and false for an empty sheet.
            if (bl.ModificaFichaDetalle(gastos, dtDetalle.Rows.Count > 0) == 0)
            {
                MensajesBox.MensajeError("No se pudo agregar el gasto : " + bl.MessageErrorConnection);
                return;
            }
            textDetalle.Text = textProyecto.Text = "";
            numGasto.Value = 0;
            // Only the detail grid is reloaded, by rerunning the selection handler; the sheet list
            // is left as it was.
            dataGrid_SelectionChanged(sender, e);
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(FichaSeleccionada == "", "Seleccione una ficha de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea enviar la ficha " + FichaSeleccionada + "?")) return;
            // The sheet's send state is set to FlagEstadoEnvio.Entregada, and the list is reloaded
            // only if the update succeeds.
            BlFichaGasto bl = new BlFichaGasto { CodFichaGasto = FichaSeleccionada, EstadoEnvio = FlagEstadoEnvio.Entregada };
            if (bl.UpdateEstadoEnvioFichaGasto() == 0)
            {
                MensajesBox.MensajeError("No se pudo enviar la ficha : " + bl.MessageErrorConnection);
                return;
            }
            btnBuscar_Click(sender, e);
        }
    }
}
