namespace TelneVex.Compras
{
    partial class FormPagosMultiples
    {
        private void InitializeComponent()
        {
            this.lbBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCaja = new DevComponents.DotNetBar.LabelX();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFormaPago = new DevComponents.DotNetBar.LabelX();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnPagar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.lbBuscar.Location = new System.Drawing.Point(12, 12);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(70, 20);
            this.lbBuscar.Text = "Proveedor";
            this.textBuscar.Location = new System.Drawing.Point(85, 10);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.btnBuscar.Location = new System.Drawing.Point(395, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(85, 26);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.Location = new System.Drawing.Point(12, 40);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 400);
            this.lbCaja.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbCaja.Location = new System.Drawing.Point(12, 456);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(40, 20);
            this.lbCaja.Text = "Caja";
            this.cbCaja.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(55, 454);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(200, 21);
            this.lbFormaPago.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbFormaPago.Location = new System.Drawing.Point(270, 456);
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Size = new System.Drawing.Size(85, 20);
            this.lbFormaPago.Text = "Forma de pago";
            this.cbFormaPago.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(360, 454);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(180, 21);
            this.btnPagar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPagar.Location = new System.Drawing.Point(628, 450);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(120, 30);
            this.btnPagar.Text = "Pagar marcados";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            this.ClientSize = new System.Drawing.Size(760, 490);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbCaja);
            this.Controls.Add(this.cbCaja);
            this.Controls.Add(this.lbFormaPago);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.btnPagar);
            this.Name = "FormPagosMultiples";
            this.Text = "Pagos Múltiples";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private DevComponents.DotNetBar.LabelX lbFormaPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private DevComponents.DotNetBar.ButtonX btnPagar;
    }
}
