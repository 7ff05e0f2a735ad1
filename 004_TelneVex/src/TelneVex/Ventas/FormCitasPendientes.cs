/*
 * Lists the pending appointments of the current warehouse between two dates, with the end date
 * preset to one month from today.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Ventas
{
    /* Citas pendientes (próximos controles de las graduaciones) de los clientes del establecimiento */
    public partial class FormCitasPendientes : FormMasterForm
    {
        public FormCitasPendientes()
        {
            InitializeComponent();
            dtpHasta.Value = DateTime.Today.AddMonths(1);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            DataTable dt = new BlClienteGraduacion().sp_find_citas_pendientes_almacen(BlConfiguracion.CCodigoAlmacen, dtpDesde.Value, dtpHasta.Value);
            // The grid is bound only when the query returns a table. On failure a warning is shown
            // and the previous rows stay.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al buscar las citas: " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral))
                dataGrid.DataSource = dt;
        }
    }
}
