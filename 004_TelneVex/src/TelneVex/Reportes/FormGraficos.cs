using System;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Reportes
{
    /* Gráfico de las ventas y de lo cobrado por mes en el año elegido */
    public partial class FormGraficos : FormMasterForm
    {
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
            Dibujar(chartVentas.Series["Ventas"], ventas);
            Dibujar(chartVentas.Series["Cobros"], cobros);
        }

        private static void Dibujar(Series serie, DataTable dt)
        {
            serie.Points.Clear();
            foreach (DataRow fila in dt.Rows)
                serie.Points.AddXY(Convert.ToInt32(fila["Mes"]), Convert.ToDouble(fila["Total"]));
        }
    }
}
