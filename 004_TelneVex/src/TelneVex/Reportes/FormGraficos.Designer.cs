namespace TelneVex.Reportes
{
    partial class FormGraficos
    {
        private void InitializeComponent()
        {
            this.lbAnio = new DevComponents.DotNetBar.LabelX();
            this.numAnio = new System.Windows.Forms.NumericUpDown();
            this.btnMostrar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelGrafico = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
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
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(250, 446);
            this.panelGrafico.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelGrafico.BackColor = System.Drawing.Color.White;
            this.panelGrafico.Location = new System.Drawing.Point(272, 42);
            this.panelGrafico.Name = "panelGrafico";
            this.panelGrafico.Size = new System.Drawing.Size(476, 446);
            this.panelGrafico.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGrafico_Paint);
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lbAnio);
            this.Controls.Add(this.numAnio);
            this.Controls.Add(this.btnMostrar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.panelGrafico);
            this.Name = "FormGraficos";
            this.Text = "Gráficos de Ventas";
            ((System.ComponentModel.ISupportInitialize)(this.numAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbAnio;
        private System.Windows.Forms.NumericUpDown numAnio;
        private DevComponents.DotNetBar.ButtonX btnMostrar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.Panel panelGrafico;
    }
}
