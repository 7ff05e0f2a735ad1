namespace Ralnevex.Proyectos
{
    partial class FormTransConsigna
    {
        private void InitializeComponent()
        {
            this.lbOrigen = new DevComponents.DotNetBar.LabelX();
            this.cbOrigen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDestino = new DevComponents.DotNetBar.LabelX();
            this.cbDestino = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMonto = new DevComponents.DotNetBar.LabelX();
            this.numMonto = new System.Windows.Forms.NumericUpDown();
            this.lbConcepto = new DevComponents.DotNetBar.LabelX();
            this.textConcepto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRegistrar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.lbOrigen.Location = new System.Drawing.Point(12, 14);
            this.lbOrigen.Name = "lbOrigen";
            this.lbOrigen.Size = new System.Drawing.Size(90, 20);
            this.lbOrigen.Text = "Cuenta consigna";
            this.cbOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrigen.Location = new System.Drawing.Point(105, 12);
            this.cbOrigen.Name = "cbOrigen";
            this.cbOrigen.Size = new System.Drawing.Size(250, 21);
            this.lbDestino.Location = new System.Drawing.Point(370, 14);
            this.lbDestino.Name = "lbDestino";
            this.lbDestino.Size = new System.Drawing.Size(50, 20);
            this.lbDestino.Text = "Destino";
            this.cbDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestino.Location = new System.Drawing.Point(425, 12);
            this.cbDestino.Name = "cbDestino";
            this.cbDestino.Size = new System.Drawing.Size(250, 21);
            this.lbMonto.Location = new System.Drawing.Point(12, 44);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(90, 20);
            this.lbMonto.Text = "Monto";
            this.numMonto.DecimalPlaces = 2;
            this.numMonto.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numMonto.Location = new System.Drawing.Point(105, 42);
            this.numMonto.Name = "numMonto";
            this.numMonto.Size = new System.Drawing.Size(100, 20);
            this.lbConcepto.Location = new System.Drawing.Point(215, 44);
            this.lbConcepto.Name = "lbConcepto";
            this.lbConcepto.Size = new System.Drawing.Size(60, 20);
            this.lbConcepto.Text = "Concepto";
            this.textConcepto.Location = new System.Drawing.Point(280, 42);
            this.textConcepto.Name = "textConcepto";
            this.textConcepto.Size = new System.Drawing.Size(350, 20);
            this.btnRegistrar.Location = new System.Drawing.Point(640, 39);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(108, 25);
            this.btnRegistrar.Text = "Transferir";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 75);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 373);
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.lbOrigen);
            this.Controls.Add(this.cbOrigen);
            this.Controls.Add(this.lbDestino);
            this.Controls.Add(this.cbDestino);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.numMonto);
            this.Controls.Add(this.lbConcepto);
            this.Controls.Add(this.textConcepto);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.dataGrid);
            this.Name = "FormTransConsigna";
            this.Text = "Transferencia de Saldos de Consigna";
            this.Load += new System.EventHandler(this.FormTransConsigna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbOrigen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbOrigen;
        private DevComponents.DotNetBar.LabelX lbDestino;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDestino;
        private DevComponents.DotNetBar.LabelX lbMonto;
        private System.Windows.Forms.NumericUpDown numMonto;
        private DevComponents.DotNetBar.LabelX lbConcepto;
        private DevComponents.DotNetBar.Controls.TextBoxX textConcepto;
        private DevComponents.DotNetBar.ButtonX btnRegistrar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
