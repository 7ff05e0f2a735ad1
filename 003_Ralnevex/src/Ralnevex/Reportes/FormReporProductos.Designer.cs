namespace Ralnevex.Reportes
{
    partial class FormReporProductos
    {
        private void InitializeComponent()
        {
            this.rbDetallado = new System.Windows.Forms.RadioButton();
            this.rbConsolidado = new System.Windows.Forms.RadioButton();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbDetallado
            // 
            this.rbDetallado.Location = new System.Drawing.Point(10, 40);
            this.rbDetallado.Name = "rbDetallado";
            this.rbDetallado.Size = new System.Drawing.Size(100, 22);
            this.rbDetallado.Text = "Detallado";
            this.rbDetallado.Checked = true;
            // 
            // rbConsolidado
            // 
            this.rbConsolidado.Location = new System.Drawing.Point(120, 40);
            this.rbConsolidado.Name = "rbConsolidado";
            this.rbConsolidado.Size = new System.Drawing.Size(110, 22);
            this.rbConsolidado.Text = "Consolidado";
            // 
            // FormReporProductos
            // 
            this.panelFiltros.Controls.Add(this.rbDetallado);
            this.panelFiltros.Controls.Add(this.rbConsolidado);
            this.Name = "FormReporProductos";
            this.Text = "Productos Vendidos";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbDetallado;
        private System.Windows.Forms.RadioButton rbConsolidado;
    }
}
