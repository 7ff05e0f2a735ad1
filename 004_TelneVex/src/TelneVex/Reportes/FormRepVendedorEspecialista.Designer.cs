namespace TelneVex.Reportes
{
    partial class FormRepVendedorEspecialista
    {
        private void InitializeComponent()
        {
            this.labelVendedor = new DevComponents.DotNetBar.LabelX();
            this.cbVendedor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelEspecialista = new DevComponents.DotNetBar.LabelX();
            this.cbEspecialista = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            this.labelEspecialista.Location = new System.Drawing.Point(290, 41);
            this.labelEspecialista.Name = "labelEspecialista";
            this.labelEspecialista.Size = new System.Drawing.Size(70, 20);
            this.labelEspecialista.Text = "Especialista";
            this.cbEspecialista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEspecialista.Location = new System.Drawing.Point(365, 40);
            this.cbEspecialista.Name = "cbEspecialista";
            this.cbEspecialista.Size = new System.Drawing.Size(220, 22);
            this.panelFiltros.Controls.Add(this.labelVendedor);
            this.panelFiltros.Controls.Add(this.cbVendedor);
            this.panelFiltros.Controls.Add(this.labelEspecialista);
            this.panelFiltros.Controls.Add(this.cbEspecialista);
            this.Name = "FormRepVendedorEspecialista";
            this.Text = "Reporte de Vendedor y Especialista";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelVendedor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbVendedor;
        private DevComponents.DotNetBar.LabelX labelEspecialista;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEspecialista;
    }
}
