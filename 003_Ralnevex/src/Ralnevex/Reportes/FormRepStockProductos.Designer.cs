namespace Ralnevex.Reportes
{
    partial class FormRepStockProductos
    {
        private void InitializeComponent()
        {
            this.chkConStock = new System.Windows.Forms.CheckBox();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkConStock
            // 
            this.chkConStock.Location = new System.Drawing.Point(10, 8);
            this.chkConStock.Name = "chkConStock";
            this.chkConStock.Size = new System.Drawing.Size(150, 22);
            this.chkConStock.Text = "Solo con stock";
            // 
            // FormRepStockProductos
            // 
            this.panelFiltros.Controls.Add(this.chkConStock);
            this.Name = "FormRepStockProductos";
            this.Text = "Stock de Productos";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkConStock;
    }
}
