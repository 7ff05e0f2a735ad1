/*
 * Shows a grouped kardex for each product of the session warehouse over a date range, and prints a
 * detailed kardex for the same range. The grid and the printout come from two separate queries.
 * The printout therefore reflects the data at print time and the current picker values, not the
 * rows on screen.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Almacen
{
    /* Kardex agrupado por producto del almacén de la sesión entre dos fechas: stock inicial, ingresos, salidas y stock final */
    public partial class FormKardexColumns : FormMasterForm
    {
        public FormKardexColumns()
        {
            InitializeComponent();
            // The range defaults to starting on day 1 of the current month.
            dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            BlMovimiento movimiento = new BlMovimiento { CodigoAlmacen = BlConfiguracion.CCodigoAlmacen };
            DataTable dt = movimiento.KardexAgrupado(dtpDesde.Value, dtpHasta.Value);
            if (dt == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + movimiento.MessageErrorConnection);
                return;
            }
            dataGrid.DataSource = dt;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            BlMovimiento movimiento = new BlMovimiento { CodigoAlmacen = BlConfiguracion.CCodigoAlmacen };
            // Printing queries the movement-by-movement detail instead of reusing the grouped rows
            // in the grid.
            DataTable dt = movimiento.KardexDetallado(dtpDesde.Value, dtpHasta.Value);
            if (dt == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + movimiento.MessageErrorConnection);
                return;
            }
            if (MensajesBox.MensajeValidacion(dt.Rows.Count == 0, "No hay movimientos para imprimir"))
                return;
            // The session warehouse name goes to the report, matching the warehouse both queries
            // are filtered by.
            new RlImpresion().PrintKardex(dt, BlConfiguracion.CResponsable, BlConfiguracion.CNombreAlmacen, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema);
        }
    }
}
