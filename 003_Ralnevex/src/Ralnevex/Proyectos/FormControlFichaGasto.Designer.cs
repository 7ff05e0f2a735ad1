namespace Ralnevex.Proyectos
{
    partial class FormControlFichaGasto
    {
        private void InitializeComponent()
        {
            this.lbDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lbHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gridDetalle = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbDevolucion = new DevComponents.DotNetBar.LabelX();
            this.numDevolucion = new System.Windows.Forms.NumericUpDown();
            this.btnDevolucion = new DevComponents.DotNetBar.ButtonX();
            this.btnRecepcionar = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDevolucion)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDesde
            // 
            this.lbDesde.Location = new System.Drawing.Point(12, 14);
            this.lbDesde.Name = "lbDesde";
            this.lbDesde.Size = new System.Drawing.Size(45, 20);
            this.lbDesde.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(60, 12);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpDesde.TabIndex = 1;
            // 
            // lbHasta
            // 
            this.lbHasta.Location = new System.Drawing.Point(180, 14);
            this.lbHasta.Name = "lbHasta";
            this.lbHasta.Size = new System.Drawing.Size(45, 20);
            this.lbHasta.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(230, 12);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpHasta.TabIndex = 3;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(350, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 25);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 40);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 200);
            this.dataGrid.TabIndex = 5;
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            // 
            // gridDetalle
            // 
            this.gridDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridDetalle.AllowUserToAddRows = false;
            this.gridDetalle.AllowUserToDeleteRows = false;
            this.gridDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDetalle.BackgroundColor = System.Drawing.Color.White;
            this.gridDetalle.MultiSelect = false;
            this.gridDetalle.ReadOnly = true;
            this.gridDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDetalle.Location = new System.Drawing.Point(12, 250);
            this.gridDetalle.Name = "gridDetalle";
            this.gridDetalle.Size = new System.Drawing.Size(736, 170);
            this.gridDetalle.TabIndex = 6;
            // 
            // lbDevolucion
            // 
            this.lbDevolucion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbDevolucion.Location = new System.Drawing.Point(12, 442);
            this.lbDevolucion.Name = "lbDevolucion";
            this.lbDevolucion.Size = new System.Drawing.Size(70, 20);
            this.lbDevolucion.Text = "Devolución";
            // 
            // numDevolucion
            // 
            this.numDevolucion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numDevolucion.DecimalPlaces = 2;
            this.numDevolucion.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numDevolucion.Location = new System.Drawing.Point(85, 440);
            this.numDevolucion.Name = "numDevolucion";
            this.numDevolucion.Size = new System.Drawing.Size(100, 20);
            this.numDevolucion.TabIndex = 8;
            // 
            // btnDevolucion
            // 
            this.btnDevolucion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnDevolucion.Location = new System.Drawing.Point(195, 437);
            this.btnDevolucion.Name = "btnDevolucion";
            this.btnDevolucion.Size = new System.Drawing.Size(120, 30);
            this.btnDevolucion.TabIndex = 9;
            this.btnDevolucion.Text = "Registrar devolución";
            this.btnDevolucion.Click += new System.EventHandler(this.btnDevolucion_Click);
            // 
            // btnRecepcionar
            // 
            this.btnRecepcionar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnRecepcionar.Location = new System.Drawing.Point(536, 437);
            this.btnRecepcionar.Name = "btnRecepcionar";
            this.btnRecepcionar.Size = new System.Drawing.Size(100, 30);
            this.btnRecepcionar.TabIndex = 10;
            this.btnRecepcionar.Text = "Recepcionar";
            this.btnRecepcionar.Click += new System.EventHandler(this.btnRecepcionar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnImprimir.Location = new System.Drawing.Point(648, 437);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 30);
            this.btnImprimir.TabIndex = 11;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormControlFichaGasto
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lbDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lbHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.gridDetalle);
            this.Controls.Add(this.lbDevolucion);
            this.Controls.Add(this.numDevolucion);
            this.Controls.Add(this.btnDevolucion);
            this.Controls.Add(this.btnRecepcionar);
            this.Controls.Add(this.btnImprimir);
            this.Name = "FormControlFichaGasto";
            this.Text = "Control de Fichas de Gasto";
            this.Load += new System.EventHandler(this.FormControlFichaGasto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDevolucion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private DevComponents.DotNetBar.LabelX lbHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridDetalle;
        private DevComponents.DotNetBar.LabelX lbDevolucion;
        private System.Windows.Forms.NumericUpDown numDevolucion;
        private DevComponents.DotNetBar.ButtonX btnDevolucion;
        private DevComponents.DotNetBar.ButtonX btnRecepcionar;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
    }
}
