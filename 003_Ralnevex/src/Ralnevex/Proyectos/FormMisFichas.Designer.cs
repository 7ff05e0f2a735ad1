namespace Ralnevex.Proyectos
{
    partial class FormMisFichas
    {
        private void InitializeComponent()
        {
            this.lbDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lbHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbMonto = new DevComponents.DotNetBar.LabelX();
            this.numMonto = new System.Windows.Forms.NumericUpDown();
            this.lbObservacion = new DevComponents.DotNetBar.LabelX();
            this.textObservacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNuevaFicha = new DevComponents.DotNetBar.ButtonX();
            this.gridDetalle = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbConcepto = new DevComponents.DotNetBar.LabelX();
            this.cbConcepto = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDetalle = new DevComponents.DotNetBar.LabelX();
            this.textDetalle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbProyecto = new DevComponents.DotNetBar.LabelX();
            this.textProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbGasto = new DevComponents.DotNetBar.LabelX();
            this.numGasto = new System.Windows.Forms.NumericUpDown();
            this.btnAgregarGasto = new DevComponents.DotNetBar.ButtonX();
            this.btnEnviar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGasto)).BeginInit();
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
            this.dataGrid.Size = new System.Drawing.Size(736, 180);
            this.dataGrid.TabIndex = 5;
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            // 
            // lbMonto
            // 
            this.lbMonto.Location = new System.Drawing.Point(12, 232);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(90, 20);
            this.lbMonto.Text = "Monto";
            // 
            // numMonto
            // 
            this.numMonto.DecimalPlaces = 2;
            this.numMonto.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numMonto.Location = new System.Drawing.Point(105, 230);
            this.numMonto.Name = "numMonto";
            this.numMonto.Size = new System.Drawing.Size(100, 20);
            this.numMonto.TabIndex = 7;
            // 
            // lbObservacion
            // 
            this.lbObservacion.Location = new System.Drawing.Point(215, 232);
            this.lbObservacion.Name = "lbObservacion";
            this.lbObservacion.Size = new System.Drawing.Size(75, 20);
            this.lbObservacion.Text = "Observación";
            // 
            // textObservacion
            // 
            this.textObservacion.Location = new System.Drawing.Point(295, 230);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(330, 20);
            this.textObservacion.TabIndex = 9;
            // 
            // btnNuevaFicha
            // 
            this.btnNuevaFicha.Location = new System.Drawing.Point(635, 227);
            this.btnNuevaFicha.Name = "btnNuevaFicha";
            this.btnNuevaFicha.Size = new System.Drawing.Size(113, 25);
            this.btnNuevaFicha.TabIndex = 10;
            this.btnNuevaFicha.Text = "Nueva ficha";
            this.btnNuevaFicha.Click += new System.EventHandler(this.btnNuevaFicha_Click);
            // 
            // gridDetalle
            // 
            this.gridDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridDetalle.AllowUserToAddRows = false;
            this.gridDetalle.AllowUserToDeleteRows = false;
            this.gridDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDetalle.BackgroundColor = System.Drawing.Color.White;
            this.gridDetalle.MultiSelect = false;
            this.gridDetalle.ReadOnly = true;
            this.gridDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDetalle.Location = new System.Drawing.Point(12, 260);
            this.gridDetalle.Name = "gridDetalle";
            this.gridDetalle.Size = new System.Drawing.Size(736, 150);
            this.gridDetalle.TabIndex = 11;
            // 
            // lbConcepto
            // 
            this.lbConcepto.Location = new System.Drawing.Point(12, 422);
            this.lbConcepto.Name = "lbConcepto";
            this.lbConcepto.Size = new System.Drawing.Size(90, 20);
            this.lbConcepto.Text = "Concepto";
            // 
            // cbConcepto
            // 
            this.cbConcepto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConcepto.Location = new System.Drawing.Point(105, 420);
            this.cbConcepto.Name = "cbConcepto";
            this.cbConcepto.Size = new System.Drawing.Size(200, 21);
            this.cbConcepto.TabIndex = 13;
            // 
            // lbDetalle
            // 
            this.lbDetalle.Location = new System.Drawing.Point(315, 422);
            this.lbDetalle.Name = "lbDetalle";
            this.lbDetalle.Size = new System.Drawing.Size(50, 20);
            this.lbDetalle.Text = "Detalle";
            // 
            // textDetalle
            // 
            this.textDetalle.Location = new System.Drawing.Point(370, 420);
            this.textDetalle.Name = "textDetalle";
            this.textDetalle.Size = new System.Drawing.Size(378, 20);
            this.textDetalle.TabIndex = 15;
            // 
            // lbProyecto
            // 
            this.lbProyecto.Location = new System.Drawing.Point(12, 452);
            this.lbProyecto.Name = "lbProyecto";
            this.lbProyecto.Size = new System.Drawing.Size(90, 20);
            this.lbProyecto.Text = "Proyecto";
            // 
            // textProyecto
            // 
            this.textProyecto.Location = new System.Drawing.Point(105, 450);
            this.textProyecto.Name = "textProyecto";
            this.textProyecto.Size = new System.Drawing.Size(120, 20);
            this.textProyecto.TabIndex = 17;
            // 
            // lbGasto
            // 
            this.lbGasto.Location = new System.Drawing.Point(235, 452);
            this.lbGasto.Name = "lbGasto";
            this.lbGasto.Size = new System.Drawing.Size(45, 20);
            this.lbGasto.Text = "Monto";
            // 
            // numGasto
            // 
            this.numGasto.DecimalPlaces = 2;
            this.numGasto.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numGasto.Location = new System.Drawing.Point(285, 450);
            this.numGasto.Name = "numGasto";
            this.numGasto.Size = new System.Drawing.Size(100, 20);
            this.numGasto.TabIndex = 19;
            // 
            // btnAgregarGasto
            // 
            this.btnAgregarGasto.Location = new System.Drawing.Point(635, 447);
            this.btnAgregarGasto.Name = "btnAgregarGasto";
            this.btnAgregarGasto.Size = new System.Drawing.Size(113, 25);
            this.btnAgregarGasto.TabIndex = 20;
            this.btnAgregarGasto.Text = "Agregar gasto";
            this.btnAgregarGasto.Click += new System.EventHandler(this.btnAgregarGasto_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnEnviar.Location = new System.Drawing.Point(635, 497);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(113, 30);
            this.btnEnviar.TabIndex = 21;
            this.btnEnviar.Text = "Enviar ficha";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // FormMisFichas
            // 
            this.ClientSize = new System.Drawing.Size(760, 540);
            this.Controls.Add(this.lbDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lbHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.numMonto);
            this.Controls.Add(this.lbObservacion);
            this.Controls.Add(this.textObservacion);
            this.Controls.Add(this.btnNuevaFicha);
            this.Controls.Add(this.gridDetalle);
            this.Controls.Add(this.lbConcepto);
            this.Controls.Add(this.cbConcepto);
            this.Controls.Add(this.lbDetalle);
            this.Controls.Add(this.textDetalle);
            this.Controls.Add(this.lbProyecto);
            this.Controls.Add(this.textProyecto);
            this.Controls.Add(this.lbGasto);
            this.Controls.Add(this.numGasto);
            this.Controls.Add(this.btnAgregarGasto);
            this.Controls.Add(this.btnEnviar);
            this.Name = "FormMisFichas";
            this.Text = "Mis Fichas de Gasto";
            this.Load += new System.EventHandler(this.FormMisFichas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGasto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private DevComponents.DotNetBar.LabelX lbHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbMonto;
        private System.Windows.Forms.NumericUpDown numMonto;
        private DevComponents.DotNetBar.LabelX lbObservacion;
        private DevComponents.DotNetBar.Controls.TextBoxX textObservacion;
        private DevComponents.DotNetBar.ButtonX btnNuevaFicha;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridDetalle;
        private DevComponents.DotNetBar.LabelX lbConcepto;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbConcepto;
        private DevComponents.DotNetBar.LabelX lbDetalle;
        private DevComponents.DotNetBar.Controls.TextBoxX textDetalle;
        private DevComponents.DotNetBar.LabelX lbProyecto;
        private DevComponents.DotNetBar.Controls.TextBoxX textProyecto;
        private DevComponents.DotNetBar.LabelX lbGasto;
        private System.Windows.Forms.NumericUpDown numGasto;
        private DevComponents.DotNetBar.ButtonX btnAgregarGasto;
        private DevComponents.DotNetBar.ButtonX btnEnviar;
    }
}
