namespace Ralnevex.Reportes
{
    partial class FormRepCobranzaClientes
    {
        private void InitializeComponent()
        {
            this.rbPagos = new System.Windows.Forms.RadioButton();
            this.rbPorCobrar = new System.Windows.Forms.RadioButton();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbPagos
            // 
            this.rbPagos.Location = new System.Drawing.Point(10, 40);
            this.rbPagos.Name = "rbPagos";
            this.rbPagos.Size = new System.Drawing.Size(130, 22);
            this.rbPagos.Text = "Pagos recibidos";
            this.rbPagos.Checked = true;
            // 
            // rbPorCobrar
            // 
            this.rbPorCobrar.Location = new System.Drawing.Point(150, 40);
            this.rbPorCobrar.Name = "rbPorCobrar";
            this.rbPorCobrar.Size = new System.Drawing.Size(140, 22);
            this.rbPorCobrar.Text = "Cuentas por cobrar";
            // 
            // FormRepCobranzaClientes
            // 
            this.panelFiltros.Controls.Add(this.rbPagos);
            this.panelFiltros.Controls.Add(this.rbPorCobrar);
            this.Name = "FormRepCobranzaClientes";
            this.Text = "Cobranza";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbPagos;
        private System.Windows.Forms.RadioButton rbPorCobrar;
    }
}
