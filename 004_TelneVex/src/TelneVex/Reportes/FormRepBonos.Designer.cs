namespace TelneVex.Reportes
{
    partial class FormRepBonos
    {
        private void InitializeComponent()
        {
            this.labelVendedor = new DevComponents.DotNetBar.LabelX();
            this.cbVendedor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            this.labelVendedor.Location = new System.Drawing.Point(10, 41);
            this.labelVendedor.Name = "labelVendedor";
            this.labelVendedor.Size = new System.Drawing.Size(60, 20);
            this.labelVendedor.Text = "Vendedor";
            this.cbVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVendedor.Location = new System.Drawing.Point(75, 40);
            this.cbVendedor.Name = "cbVendedor";
            this.cbVendedor.Size = new System.Drawing.Size(200, 22);
            this.panelFiltros.Controls.Add(this.labelVendedor);
            this.panelFiltros.Controls.Add(this.cbVendedor);
            this.Name = "FormRepBonos";
            this.Text = "Bonos";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelVendedor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbVendedor;
    }
}
