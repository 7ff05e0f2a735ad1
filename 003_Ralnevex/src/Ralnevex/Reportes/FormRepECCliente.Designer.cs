namespace Ralnevex.Reportes
{
    partial class FormRepECCliente
    {
        private void InitializeComponent()
        {
            this.labelCliente = new DevComponents.DotNetBar.LabelX();
            this.textCliente = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCliente = new DevComponents.DotNetBar.ButtonX();
            this.labelMoneda = new DevComponents.DotNetBar.LabelX();
            this.cbMoneda = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCliente
            // 
            this.labelCliente.Location = new System.Drawing.Point(10, 41);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(45, 20);
            this.labelCliente.Text = "Cliente";
            // 
            // textCliente
            // 
            this.textCliente.Location = new System.Drawing.Point(60, 40);
            this.textCliente.Name = "textCliente";
            this.textCliente.Size = new System.Drawing.Size(300, 22);
            this.textCliente.ReadOnly = true;
            // 
            // btnCliente
            // 
            this.btnCliente.Location = new System.Drawing.Point(365, 39);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(30, 24);
            this.btnCliente.Text = "...";
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // labelMoneda
            // 
            this.labelMoneda.Location = new System.Drawing.Point(410, 41);
            this.labelMoneda.Name = "labelMoneda";
            this.labelMoneda.Size = new System.Drawing.Size(50, 20);
            this.labelMoneda.Text = "Moneda";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.Location = new System.Drawing.Point(465, 40);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(120, 22);
            // 
            // FormRepECCliente
            // 
            this.panelFiltros.Controls.Add(this.labelCliente);
            this.panelFiltros.Controls.Add(this.textCliente);
            this.panelFiltros.Controls.Add(this.btnCliente);
            this.panelFiltros.Controls.Add(this.labelMoneda);
            this.panelFiltros.Controls.Add(this.cbMoneda);
            this.Name = "FormRepECCliente";
            this.Text = "Estado Cta Clientes";
            this.Load += new System.EventHandler(this.FormRepECCliente_Load);
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelCliente;
        private DevComponents.DotNetBar.Controls.TextBoxX textCliente;
        private DevComponents.DotNetBar.ButtonX btnCliente;
        private DevComponents.DotNetBar.LabelX labelMoneda;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMoneda;
    }
}
