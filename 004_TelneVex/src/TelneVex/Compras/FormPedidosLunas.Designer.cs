namespace TelneVex.Compras
{
    partial class FormPedidosLunas
    {
        private void InitializeComponent()
        {
            this.labelLaboratorio = new DevComponents.DotNetBar.LabelX();
            this.cbLaboratorio = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            this.labelLaboratorio.Location = new System.Drawing.Point(10, 41);
            this.labelLaboratorio.Name = "labelLaboratorio";
            this.labelLaboratorio.Size = new System.Drawing.Size(70, 20);
            this.labelLaboratorio.Text = "Laboratorio";
            this.cbLaboratorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLaboratorio.Location = new System.Drawing.Point(85, 40);
            this.cbLaboratorio.Name = "cbLaboratorio";
            this.cbLaboratorio.Size = new System.Drawing.Size(275, 22);
            this.panelFiltros.Controls.Add(this.labelLaboratorio);
            this.panelFiltros.Controls.Add(this.cbLaboratorio);
            this.Name = "FormPedidosLunas";
            this.Text = "Pedidos de Lunas";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelLaboratorio;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbLaboratorio;
    }
}
