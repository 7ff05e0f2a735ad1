/*
 * Turns the preset picked in cbIntervalo into from and to dates in the two pickers.
 * refrescarFechas then copies those dates, without their time, to the shared search filter.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;

namespace TelneVex.UC.Filtros
{
    /* Filtro de intervalo de fechas de los buscadores: deja el intervalo elegido en BlConfiguracion.bvDtDesde / bvDtHasta */
    public partial class UCIntervalos : UserControl
    {
        public UCIntervalos()
        {
            InitializeComponent();
            cbIntervalo.SelectedIndex = 0;
        }

        private void cbIntervalo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime hoy = DateTime.Today;
            DateTime inicioMes = new DateTime(hoy.Year, hoy.Month, 1);
            switch (cbIntervalo.SelectedIndex)
            {
                case 0: dtpDesde.Value = hoy; dtpHasta.Value = hoy; break;
                case 1: dtpDesde.Value = hoy.AddDays(-1); dtpHasta.Value = hoy.AddDays(-1); break;
                // Goes back to Monday: on a Wednesday (3) it is (7 + 3 - 1) % 7 = 2 days, and on a
                // Sunday (0) it is 6 days, to the Monday before.
                case 2: dtpDesde.Value = hoy.AddDays(-((7 + (int)hoy.DayOfWeek - 1) % 7)); dtpHasta.Value = hoy; break;
                case 3: dtpDesde.Value = inicioMes; dtpHasta.Value = hoy; break;
                // The whole previous month: on 15 March this gives 1 February to the last day of
                // February.
                case 4: dtpDesde.Value = inicioMes.AddMonths(-1); dtpHasta.Value = inicioMes.AddDays(-1); break;
                case 5: dtpDesde.Value = new DateTime(hoy.Year, 1, 1); dtpHasta.Value = hoy; break;
            }
            // Only index 6 unlocks the pickers for a range typed by hand.
            dtpDesde.Enabled = dtpHasta.Enabled = cbIntervalo.SelectedIndex == 6;
        }

        public void refrescarFechas()
        {
            BlConfiguracion.bvDtDesde = dtpDesde.Value.Date;
            BlConfiguracion.bvDtHasta = dtpHasta.Value.Date;
        }
    }
}
