namespace TelneVex.Reportes
{
    partial class FormGraficos
    {
        private void InitializeComponent()
        {
            this.lbAnio = new DevComponents.DotNetBar.LabelX();
            this.numAnio = new System.Windows.Forms.NumericUpDown();
            this.btnMostrar = new DevComponents.DotNetBar.ButtonX();
            this.chartVentas = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.numAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartVentas)).BeginInit();
            this.SuspendLayout();
            this.lbAnio.Location = new System.Drawing.Point(12, 12);
            this.lbAnio.Name = "lbAnio";
            this.lbAnio.Size = new System.Drawing.Size(40, 20);
            this.lbAnio.Text = "Año";
            this.numAnio.Location = new System.Drawing.Point(55, 10);
            this.numAnio.Maximum = 2100;
            this.numAnio.Minimum = 2000;
            this.numAnio.Name = "numAnio";
            this.numAnio.Size = new System.Drawing.Size(70, 20);
            this.numAnio.Value = 2000;
            this.btnMostrar.Location = new System.Drawing.Point(140, 7);
            this.btnMostrar.Name = "btnMostrar";
            this.btnMostrar.Size = new System.Drawing.Size(85, 26);
            this.btnMostrar.Text = "Mostrar";
            this.btnMostrar.Click += new System.EventHandler(this.btnMostrar_Click);
            this.chartVentas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chartVentas.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("Meses"));
            this.chartVentas.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Leyenda"));
            this.chartVentas.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Ventas") { ChartArea = "Meses", Legend = "Leyenda" });
            this.chartVentas.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Cobros") { ChartArea = "Meses", Legend = "Leyenda" });
            this.chartVentas.Location = new System.Drawing.Point(12, 42);
            this.chartVentas.Name = "chartVentas";
            this.chartVentas.Size = new System.Drawing.Size(736, 446);
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lbAnio);
            this.Controls.Add(this.numAnio);
            this.Controls.Add(this.btnMostrar);
            this.Controls.Add(this.chartVentas);
            this.Name = "FormGraficos";
            this.Text = "Gráficos de Ventas";
            ((System.ComponentModel.ISupportInitialize)(this.numAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartVentas)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbAnio;
        private System.Windows.Forms.NumericUpDown numAnio;
        private DevComponents.DotNetBar.ButtonX btnMostrar;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartVentas;
    }
}
