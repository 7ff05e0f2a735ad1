/*
 * Loads the sales and the collections per month for the year in numAnio and joins them into one
 * table shown in the grid. Paired bars are then drawn from that table on panelGrafico. Paint only
 * reads meses, so nothing is drawn until a search has succeeded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Reportes
{
    /* Gráfico de barras de las ventas y de lo cobrado por mes en el año elegido */
    public partial class FormGraficos : FormMasterForm
    {
        private DataTable meses;

        public FormGraficos()
        {
            InitializeComponent();
            numAnio.Value = DateTime.Today.Year;
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            var venta = new BlVenta();
            DataTable ventas = venta.spFillVentaReporteGraficoAño(numAnio.Value + "");
            DataTable cobros = venta.spFillCobrosReporteGraficoAño(numAnio.Value + "");
            if (MensajesBox.MensajeAdvertencia(ventas == null || cobros == null, "Error de Conexión : " + venta.MessageErrorConnection))
                return;
            meses = new DataTable();
            meses.Columns.Add("Mes", typeof(int));
            meses.Columns.Add("Ventas", typeof(decimal));
            meses.Columns.Add("Cobros", typeof(decimal));
            // Rows are joined by position, so both queries must list the months in the same order,
            // and cobros must have at least as many rows as ventas.
            for (int i = 0; i < ventas.Rows.Count; i++)
                meses.Rows.Add(ventas.Rows[i]["Mes"], ventas.Rows[i]["Total"], cobros.Rows[i]["Total"]);
            dataGrid.DataSource = meses;
            panelGrafico.Invalidate();
        }

        private void panelGrafico_Paint(object sender, PaintEventArgs e)
        {
            if (meses == null)
                return;
            // Starting at 1 keeps the divisor above zero, so a year whose totals are all zero
            // draws no bars instead of dividing by zero.
            decimal maximo = 1;
            foreach (DataRow fila in meses.Rows)
                maximo = Math.Max(maximo, Math.Max((decimal)fila["Ventas"], (decimal)fila["Cobros"]));
            // Each month gets one twelfth of the width, and 40 pixels of height are kept back: 20
            // above for the legend and 20 below for the month labels.
            float ancho = panelGrafico.Width / 12f, alto = panelGrafico.Height - 40;
            e.Graphics.DrawString("■ Ventas", Font, Brushes.SteelBlue, 5, 2);
            e.Graphics.DrawString("■ Cobros", Font, Brushes.SeaGreen, 80, 2);
            for (int i = 0; i < meses.Rows.Count; i++)
            {
                // Heights scale to the largest value: with maximo 5000, alto 260 and ventas 2500,
                // the bar is 130 px tall and its top is at 20 + 260 - 130 = 150.
                float ventas = (float)((decimal)meses.Rows[i]["Ventas"] / maximo) * alto, cobros = (float)((decimal)meses.Rows[i]["Cobros"] / maximo) * alto;
                e.Graphics.FillRectangle(Brushes.SteelBlue, i * ancho + 4, 20 + alto - ventas, ancho / 2 - 4, ventas);
                e.Graphics.FillRectangle(Brushes.SeaGreen, i * ancho + ancho / 2, 20 + alto - cobros, ancho / 2 - 4, cobros);
                e.Graphics.DrawString(meses.Rows[i]["Mes"] + "", Font, Brushes.Black, i * ancho + ancho / 2 - 6, alto + 22);
            }
        }
    }
}
