/*
 * Searches the establishment's prescriptions by patient text and an optional date range and shows
 * them in a grid. The chosen row's CODIGO opens it read-only through FormOpeGraduacion.EditYDeta.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Gestion
{
    /* Buscar prescripciones (graduaciones) del establecimiento por paciente y fechas; ver la elegida */
    public partial class FormBuscarGraduacion : FormMasterForm
    {
        public FormBuscarGraduacion()
        {
            InitializeComponent();
            // The default range starts one month back, so a date search shows the last month
            // unless the user changes it.
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            var graduacion = new BlClienteGraduacion();
            // The checkbox is passed as a 1/0 flag, and the two dates are always sent even when
            // the flag is 0.
            DataTable dt = graduacion.FillGraduacion(textBuscar.Text.Trim(), chkPorFecha.Checked ? 1 : 0, dtpDesde.Value, dtpHasta.Value);
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + graduacion.MessageErrorConnection))
                return;
            dataGrid.DataSource = dt;
            // The grid takes its columns from the returned table, so the IdCliente column must be
            // in it or this line throws.
            dataGrid.Columns["IdCliente"].Visible = false;
            MensajesBox.MensajeValidacion(dt.Rows.Count == 0, "No se encontraron prescripciones");
        }

        private void btnVer_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione una prescripción"))
                FormOpeGraduacion.EditYDeta(true, Convert.ToInt32(dataGrid.CurrentRow.Cells["CODIGO"].Value));
        }
    }
}
