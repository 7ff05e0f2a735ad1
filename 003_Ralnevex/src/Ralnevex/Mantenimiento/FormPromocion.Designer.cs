namespace Ralnevex.Mantenimiento
{
    partial class FormPromocion
    {
        private void InitializeComponent()
        {
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbProducto = new DevComponents.DotNetBar.LabelX();
            this.textCodigoProducto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNombreProducto = new DevComponents.DotNetBar.LabelX();
            this.lbDescripcion = new DevComponents.DotNetBar.LabelX();
            this.textDescripcion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTipo = new DevComponents.DotNetBar.LabelX();
            this.cbTipoDescuento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.numDescuento = new System.Windows.Forms.NumericUpDown();
            this.lbDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lbHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.chkTodosAlmacenes = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDescuento)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 35);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 275);
            this.dataGrid.TabIndex = 0;
            // 
            // lbProducto
            // 
            this.lbProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbProducto.Location = new System.Drawing.Point(12, 325);
            this.lbProducto.Name = "lbProducto";
            this.lbProducto.Size = new System.Drawing.Size(90, 20);
            this.lbProducto.Text = "Producto";
            // 
            // textCodigoProducto
            // 
            this.textCodigoProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textCodigoProducto.Location = new System.Drawing.Point(105, 323);
            this.textCodigoProducto.Name = "textCodigoProducto";
            this.textCodigoProducto.Size = new System.Drawing.Size(100, 20);
            this.textCodigoProducto.TabIndex = 2;
            this.textCodigoProducto.Leave += new System.EventHandler(this.textCodigoProducto_Leave);
            // 
            // lbNombreProducto
            // 
            this.lbNombreProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbNombreProducto.Location = new System.Drawing.Point(215, 325);
            this.lbNombreProducto.Name = "lbNombreProducto";
            this.lbNombreProducto.Size = new System.Drawing.Size(533, 20);
            this.lbNombreProducto.Text = "";
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbDescripcion.Location = new System.Drawing.Point(12, 355);
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Size = new System.Drawing.Size(90, 20);
            this.lbDescripcion.Text = "Descripción";
            // 
            // textDescripcion
            // 
            this.textDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textDescripcion.Location = new System.Drawing.Point(105, 353);
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.Size = new System.Drawing.Size(643, 20);
            this.textDescripcion.TabIndex = 5;
            // 
            // lbTipo
            // 
            this.lbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbTipo.Location = new System.Drawing.Point(12, 385);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(90, 20);
            this.lbTipo.Text = "Descuento";
            // 
            // cbTipoDescuento
            // 
            this.cbTipoDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbTipoDescuento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDescuento.Items.AddRange(new object[] { "PORCENTAJE", "MONTO" });
            this.cbTipoDescuento.Location = new System.Drawing.Point(105, 383);
            this.cbTipoDescuento.Name = "cbTipoDescuento";
            this.cbTipoDescuento.Size = new System.Drawing.Size(120, 21);
            this.cbTipoDescuento.TabIndex = 7;
            // 
            // numDescuento
            // 
            this.numDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numDescuento.DecimalPlaces = 2;
            this.numDescuento.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numDescuento.Location = new System.Drawing.Point(235, 383);
            this.numDescuento.Name = "numDescuento";
            this.numDescuento.Size = new System.Drawing.Size(90, 20);
            this.numDescuento.TabIndex = 8;
            // 
            // lbDesde
            // 
            this.lbDesde.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbDesde.Location = new System.Drawing.Point(340, 385);
            this.lbDesde.Name = "lbDesde";
            this.lbDesde.Size = new System.Drawing.Size(45, 20);
            this.lbDesde.Text = "Desde";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(390, 383);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(110, 20);
            this.dtpInicio.TabIndex = 10;
            // 
            // lbHasta
            // 
            this.lbHasta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbHasta.Location = new System.Drawing.Point(510, 385);
            this.lbHasta.Name = "lbHasta";
            this.lbHasta.Size = new System.Drawing.Size(45, 20);
            this.lbHasta.Text = "Hasta";
            // 
            // dtpFin
            // 
            this.dtpFin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(560, 383);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(110, 20);
            this.dtpFin.TabIndex = 12;
            // 
            // chkTodosAlmacenes
            // 
            this.chkTodosAlmacenes.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkTodosAlmacenes.Location = new System.Drawing.Point(105, 415);
            this.chkTodosAlmacenes.Name = "chkTodosAlmacenes";
            this.chkTodosAlmacenes.Size = new System.Drawing.Size(250, 20);
            this.chkTodosAlmacenes.TabIndex = 13;
            this.chkTodosAlmacenes.Text = "En todos los establecimientos";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(648, 455);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 14;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormPromocion
            // 
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbProducto);
            this.Controls.Add(this.textCodigoProducto);
            this.Controls.Add(this.lbNombreProducto);
            this.Controls.Add(this.lbDescripcion);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.lbTipo);
            this.Controls.Add(this.cbTipoDescuento);
            this.Controls.Add(this.numDescuento);
            this.Controls.Add(this.lbDesde);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.lbHasta);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.chkTodosAlmacenes);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormPromocion";
            this.Text = "Promociones";
            this.Load += new System.EventHandler(this.FormPromocion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDescuento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbProducto;
        private DevComponents.DotNetBar.Controls.TextBoxX textCodigoProducto;
        private DevComponents.DotNetBar.LabelX lbNombreProducto;
        private DevComponents.DotNetBar.LabelX lbDescripcion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDescripcion;
        private DevComponents.DotNetBar.LabelX lbTipo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipoDescuento;
        private System.Windows.Forms.NumericUpDown numDescuento;
        private DevComponents.DotNetBar.LabelX lbDesde;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private DevComponents.DotNetBar.LabelX lbHasta;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.CheckBox chkTodosAlmacenes;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
