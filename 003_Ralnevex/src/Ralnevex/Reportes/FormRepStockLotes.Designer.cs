namespace Ralnevex.Reportes
{
    partial class FormRepStockLotes
    {
        private void InitializeComponent()
        {
            this.labelLote = new DevComponents.DotNetBar.LabelX();
            this.cbLote = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLote
            // 
            this.labelLote.Location = new System.Drawing.Point(10, 9);
            this.labelLote.Name = "labelLote";
            this.labelLote.Size = new System.Drawing.Size(40, 20);
            this.labelLote.Text = "Lote";
            // 
            // cbLote
            // 
            this.cbLote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLote.Location = new System.Drawing.Point(55, 8);
            this.cbLote.Name = "cbLote";
            this.cbLote.Size = new System.Drawing.Size(200, 22);
            // 
            // FormRepStockLotes
            // 
            this.panelFiltros.Controls.Add(this.labelLote);
            this.panelFiltros.Controls.Add(this.cbLote);
            this.Name = "FormRepStockLotes";
            this.Text = "Reporte stock por Lotes";
            this.Load += new System.EventHandler(this.FormRepStockLotes_Load);
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelLote;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbLote;
    }
}
