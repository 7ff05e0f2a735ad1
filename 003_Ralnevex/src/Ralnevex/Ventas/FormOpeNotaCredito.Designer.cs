namespace Ralnevex.Ventas
{
    partial class FormOpeNotaCredito
    {
        private void InitializeComponent()
        {
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cbDocumento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textNro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbTipoNota = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbGlosa = new System.Windows.Forms.Label();
            this.textGlosa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbMonto = new System.Windows.Forms.Label();
            this.numMonto = new System.Windows.Forms.NumericUpDown();
            this.btnEmitir = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(12, 12);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(95, 20);
            this.dtpDesde.TabIndex = 0;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(112, 12);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(95, 20);
            this.dtpHasta.TabIndex = 1;
            // 
            // textBuscar
            // 
            this.textBuscar.Location = new System.Drawing.Point(215, 12);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(250, 20);
            this.textBuscar.TabIndex = 2;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(472, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 24);
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(700, 220);
            this.dataGrid.TabIndex = 4;
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            // 
            // cbDocumento
            // 
            this.cbDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumento.Location = new System.Drawing.Point(12, 272);
            this.cbDocumento.Name = "cbDocumento";
            this.cbDocumento.Size = new System.Drawing.Size(200, 21);
            this.cbDocumento.TabIndex = 5;
            this.cbDocumento.SelectedIndexChanged += new System.EventHandler(this.cbDocumento_SelectedIndexChanged);
            // 
            // textNro
            // 
            this.textNro.Location = new System.Drawing.Point(218, 272);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(95, 20);
            this.textNro.TabIndex = 6;
            // 
            // cbTipoNota
            // 
            this.cbTipoNota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoNota.Items.AddRange(new object[] { "01 ANULACION DE LA OPERACION", "02 ANULACION POR ERROR EN EL RUC",
                "06 DEVOLUCION TOTAL", "07 DEVOLUCION POR ITEM", "09 DISMINUCION EN EL VALOR" });
            this.cbTipoNota.Location = new System.Drawing.Point(320, 272);
            this.cbTipoNota.Name = "cbTipoNota";
            this.cbTipoNota.Size = new System.Drawing.Size(250, 21);
            this.cbTipoNota.TabIndex = 7;
            // 
            // lbGlosa
            // 
            this.lbGlosa.Location = new System.Drawing.Point(12, 304);
            this.lbGlosa.Name = "lbGlosa";
            this.lbGlosa.Size = new System.Drawing.Size(50, 20);
            this.lbGlosa.Text = "Motivo";
            // 
            // textGlosa
            // 
            this.textGlosa.Location = new System.Drawing.Point(65, 301);
            this.textGlosa.Name = "textGlosa";
            this.textGlosa.Size = new System.Drawing.Size(400, 20);
            this.textGlosa.TabIndex = 8;
            // 
            // lbMonto
            // 
            this.lbMonto.Location = new System.Drawing.Point(475, 304);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(45, 20);
            this.lbMonto.Text = "Monto";
            // 
            // numMonto
            // 
            this.numMonto.DecimalPlaces = 2;
            this.numMonto.Location = new System.Drawing.Point(522, 301);
            this.numMonto.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numMonto.Name = "numMonto";
            this.numMonto.Size = new System.Drawing.Size(90, 20);
            this.numMonto.TabIndex = 9;
            // 
            // btnEmitir
            // 
            this.btnEmitir.Location = new System.Drawing.Point(622, 298);
            this.btnEmitir.Name = "btnEmitir";
            this.btnEmitir.Size = new System.Drawing.Size(90, 26);
            this.btnEmitir.TabIndex = 10;
            this.btnEmitir.Text = "Emitir";
            this.btnEmitir.Click += new System.EventHandler(this.btnEmitir_Click);
            // 
            // FormOpeNotaCredito
            // 
            this.ClientSize = new System.Drawing.Size(724, 336);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtpDesde, this.dtpHasta, this.textBuscar, this.btnBuscar,
                this.dataGrid, this.cbDocumento, this.textNro, this.cbTipoNota, this.lbGlosa, this.textGlosa, this.lbMonto, this.numMonto,
                this.btnEmitir });
            this.Name = "FormOpeNotaCredito";
            this.Text = "Notas de Crédito";
            this.Load += new System.EventHandler(this.FormOpeNotaCredito_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDocumento;
        private DevComponents.DotNetBar.Controls.TextBoxX textNro;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipoNota;
        private System.Windows.Forms.Label lbGlosa;
        private DevComponents.DotNetBar.Controls.TextBoxX textGlosa;
        private System.Windows.Forms.Label lbMonto;
        private System.Windows.Forms.NumericUpDown numMonto;
        private DevComponents.DotNetBar.ButtonX btnEmitir;
    }
}
