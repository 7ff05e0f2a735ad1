namespace Ralnevex.Ventas
{
    partial class FormOpeMovCierre
    {
        private void InitializeComponent()
        {
            this.cbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbConcepto = new System.Windows.Forms.Label();
            this.textConcepto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbMonto = new System.Windows.Forms.Label();
            this.numMonto = new System.Windows.Forms.NumericUpDown();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Items.AddRange(new object[] { "INGRESO", "EGRESO" });
            this.cbTipo.Location = new System.Drawing.Point(12, 12);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(90, 21);
            this.cbTipo.TabIndex = 0;
            // 
            // lbConcepto
            // 
            this.lbConcepto.Location = new System.Drawing.Point(110, 15);
            this.lbConcepto.Name = "lbConcepto";
            this.lbConcepto.Size = new System.Drawing.Size(55, 20);
            this.lbConcepto.Text = "Concepto";
            // 
            // textConcepto
            // 
            this.textConcepto.Location = new System.Drawing.Point(168, 12);
            this.textConcepto.Name = "textConcepto";
            this.textConcepto.Size = new System.Drawing.Size(220, 20);
            this.textConcepto.TabIndex = 1;
            // 
            // lbMonto
            // 
            this.lbMonto.Location = new System.Drawing.Point(395, 15);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(40, 20);
            this.lbMonto.Text = "Monto";
            // 
            // numMonto
            // 
            this.numMonto.DecimalPlaces = 2;
            this.numMonto.Location = new System.Drawing.Point(437, 12);
            this.numMonto.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numMonto.Name = "numMonto";
            this.numMonto.Size = new System.Drawing.Size(90, 20);
            this.numMonto.TabIndex = 2;
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(535, 12);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(120, 21);
            this.cbFormaPago.TabIndex = 3;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(662, 10);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 24);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "Registrar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(730, 300);
            this.dataGrid.TabIndex = 5;
            // 
            // FormOpeMovCierre
            // 
            this.ClientSize = new System.Drawing.Size(754, 354);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cbTipo, this.lbConcepto, this.textConcepto, this.lbMonto,
                this.numMonto, this.cbFormaPago, this.btnGuardar, this.dataGrid });
            this.Name = "FormOpeMovCierre";
            this.Text = "Movimientos de Caja";
            this.Load += new System.EventHandler(this.FormOpeMovCierre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipo;
        private System.Windows.Forms.Label lbConcepto;
        private DevComponents.DotNetBar.Controls.TextBoxX textConcepto;
        private System.Windows.Forms.Label lbMonto;
        private System.Windows.Forms.NumericUpDown numMonto;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
