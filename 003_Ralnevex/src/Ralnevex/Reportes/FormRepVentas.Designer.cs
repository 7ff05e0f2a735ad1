namespace Ralnevex.Reportes
{
    partial class FormRepVentas
    {
        private void InitializeComponent()
        {
            this.labelEstadoPago = new DevComponents.DotNetBar.LabelX();
            this.cbEstadoPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEstadoPago
            // 
            this.labelEstadoPago.Location = new System.Drawing.Point(10, 41);
            this.labelEstadoPago.Name = "labelEstadoPago";
            this.labelEstadoPago.Size = new System.Drawing.Size(80, 20);
            this.labelEstadoPago.Text = "Estado pago";
            // 
            // cbEstadoPago
            // 
            this.cbEstadoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstadoPago.Location = new System.Drawing.Point(95, 40);
            this.cbEstadoPago.Name = "cbEstadoPago";
            this.cbEstadoPago.Size = new System.Drawing.Size(130, 22);
            this.cbEstadoPago.Items.AddRange(new object[] { "TODAS", "PENDIENTES", "CANCELADAS" });
            // 
            // FormRepVentas
            // 
            this.panelFiltros.Controls.Add(this.labelEstadoPago);
            this.panelFiltros.Controls.Add(this.cbEstadoPago);
            this.Name = "FormRepVentas";
            this.Text = "Reporte de Ventas";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelEstadoPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEstadoPago;
    }
}
