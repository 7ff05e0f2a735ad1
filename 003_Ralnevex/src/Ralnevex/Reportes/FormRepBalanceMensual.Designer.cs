namespace Ralnevex.Reportes
{
    partial class FormRepBalanceMensual
    {
        private void InitializeComponent()
        {
            this.labelMes = new DevComponents.DotNetBar.LabelX();
            this.cbMes = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelPeriodo = new DevComponents.DotNetBar.LabelX();
            this.numPeriodo = new System.Windows.Forms.NumericUpDown();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMes
            // 
            this.labelMes.Location = new System.Drawing.Point(10, 9);
            this.labelMes.Name = "labelMes";
            this.labelMes.Size = new System.Drawing.Size(35, 20);
            this.labelMes.Text = "Mes";
            // 
            // cbMes
            // 
            this.cbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMes.Location = new System.Drawing.Point(50, 8);
            this.cbMes.Name = "cbMes";
            this.cbMes.Size = new System.Drawing.Size(120, 22);
            // 
            // labelPeriodo
            // 
            this.labelPeriodo.Location = new System.Drawing.Point(185, 9);
            this.labelPeriodo.Name = "labelPeriodo";
            this.labelPeriodo.Size = new System.Drawing.Size(35, 20);
            this.labelPeriodo.Text = "Año";
            // 
            // numPeriodo
            // 
            this.numPeriodo.Location = new System.Drawing.Point(225, 8);
            this.numPeriodo.Name = "numPeriodo";
            this.numPeriodo.Size = new System.Drawing.Size(70, 22);
            this.numPeriodo.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.numPeriodo.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // FormRepBalanceMensual
            // 
            this.panelFiltros.Controls.Add(this.labelMes);
            this.panelFiltros.Controls.Add(this.cbMes);
            this.panelFiltros.Controls.Add(this.labelPeriodo);
            this.panelFiltros.Controls.Add(this.numPeriodo);
            this.Name = "FormRepBalanceMensual";
            this.Text = "Resumen Mensual";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelMes;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMes;
        private DevComponents.DotNetBar.LabelX labelPeriodo;
        private System.Windows.Forms.NumericUpDown numPeriodo;
    }
}
