namespace Ralnevex.Reportes
{
    partial class FormRepVentasUtilidades
    {
        private void InitializeComponent()
        {
            this.rbConsolidado = new System.Windows.Forms.RadioButton();
            this.rbDetallado = new System.Windows.Forms.RadioButton();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbConsolidado
            // 
            this.rbConsolidado.Location = new System.Drawing.Point(10, 40);
            this.rbConsolidado.Name = "rbConsolidado";
            this.rbConsolidado.Size = new System.Drawing.Size(110, 22);
            this.rbConsolidado.Text = "Consolidado";
            this.rbConsolidado.Checked = true;
            // 
            // rbDetallado
            // 
            this.rbDetallado.Location = new System.Drawing.Point(130, 40);
            this.rbDetallado.Name = "rbDetallado";
            this.rbDetallado.Size = new System.Drawing.Size(100, 22);
            this.rbDetallado.Text = "Detallado";
            // 
            // FormRepVentasUtilidades
            // 
            this.panelFiltros.Controls.Add(this.rbConsolidado);
            this.panelFiltros.Controls.Add(this.rbDetallado);
            this.Name = "FormRepVentasUtilidades";
            this.Text = "Utilidades por Ventas";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbConsolidado;
        private System.Windows.Forms.RadioButton rbDetallado;
    }
}
