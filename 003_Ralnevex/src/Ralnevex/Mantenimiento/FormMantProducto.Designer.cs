namespace Ralnevex.Mantenimiento
{
    partial class FormMantProducto
    {
        private void InitializeComponent()
        {
            this.lbBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCodigo = new DevComponents.DotNetBar.LabelX();
            this.textCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbSubCodigo = new DevComponents.DotNetBar.LabelX();
            this.textSubCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDescripcion = new DevComponents.DotNetBar.LabelX();
            this.textDescripcion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbFamilia = new DevComponents.DotNetBar.LabelX();
            this.cbFamilia = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbLinea = new DevComponents.DotNetBar.LabelX();
            this.cbLinea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbCategoria = new DevComponents.DotNetBar.LabelX();
            this.cbCategoria = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMarca = new DevComponents.DotNetBar.LabelX();
            this.cbMarca = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbModelo = new DevComponents.DotNetBar.LabelX();
            this.textModelo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbUbicacion = new DevComponents.DotNetBar.LabelX();
            this.cbUbicacion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbUnidad = new DevComponents.DotNetBar.LabelX();
            this.cbUnidad = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkHabilitado = new System.Windows.Forms.CheckBox();
            this.lbPVenta = new DevComponents.DotNetBar.LabelX();
            this.numPVenta = new System.Windows.Forms.NumericUpDown();
            this.lbPVentaMedio = new DevComponents.DotNetBar.LabelX();
            this.numPVentaMedio = new System.Windows.Forms.NumericUpDown();
            this.lbPVentaMinimo = new DevComponents.DotNetBar.LabelX();
            this.numPVentaMinimo = new System.Windows.Forms.NumericUpDown();
            this.lbPCompra = new DevComponents.DotNetBar.LabelX();
            this.numPCompra = new System.Windows.Forms.NumericUpDown();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPVentaMedio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPVentaMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPCompra)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.Location = new System.Drawing.Point(12, 34);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(60, 20);
            this.lbBuscar.Text = "Buscar";
            // 
            // textBuscar
            // 
            this.textBuscar.Location = new System.Drawing.Point(75, 32);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.textBuscar.TabIndex = 1;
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
            this.dataGrid.Location = new System.Drawing.Point(12, 60);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 250);
            this.dataGrid.TabIndex = 2;
            // 
            // lbCodigo
            // 
            this.lbCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbCodigo.Location = new System.Drawing.Point(12, 325);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.Size = new System.Drawing.Size(90, 20);
            this.lbCodigo.Text = "Código";
            // 
            // textCodigo
            // 
            this.textCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textCodigo.ReadOnly = true;
            this.textCodigo.Location = new System.Drawing.Point(105, 323);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(100, 20);
            this.textCodigo.TabIndex = 4;
            // 
            // lbSubCodigo
            // 
            this.lbSubCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbSubCodigo.Location = new System.Drawing.Point(220, 325);
            this.lbSubCodigo.Name = "lbSubCodigo";
            this.lbSubCodigo.Size = new System.Drawing.Size(70, 20);
            this.lbSubCodigo.Text = "Cód. barras";
            // 
            // textSubCodigo
            // 
            this.textSubCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textSubCodigo.Location = new System.Drawing.Point(295, 323);
            this.textSubCodigo.Name = "textSubCodigo";
            this.textSubCodigo.Size = new System.Drawing.Size(150, 20);
            this.textSubCodigo.TabIndex = 6;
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
            this.textDescripcion.TabIndex = 8;
            // 
            // lbFamilia
            // 
            this.lbFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbFamilia.Location = new System.Drawing.Point(12, 385);
            this.lbFamilia.Name = "lbFamilia";
            this.lbFamilia.Size = new System.Drawing.Size(90, 20);
            this.lbFamilia.Text = "Familia";
            // 
            // cbFamilia
            // 
            this.cbFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbFamilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFamilia.Location = new System.Drawing.Point(105, 383);
            this.cbFamilia.Name = "cbFamilia";
            this.cbFamilia.Size = new System.Drawing.Size(170, 21);
            this.cbFamilia.TabIndex = 10;
            this.cbFamilia.SelectedIndexChanged += new System.EventHandler(this.cbFamilia_SelectedIndexChanged);
            // 
            // lbLinea
            // 
            this.lbLinea.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbLinea.Location = new System.Drawing.Point(285, 385);
            this.lbLinea.Name = "lbLinea";
            this.lbLinea.Size = new System.Drawing.Size(40, 20);
            this.lbLinea.Text = "Línea";
            // 
            // cbLinea
            // 
            this.cbLinea.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbLinea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLinea.Location = new System.Drawing.Point(330, 383);
            this.cbLinea.Name = "cbLinea";
            this.cbLinea.Size = new System.Drawing.Size(170, 21);
            this.cbLinea.TabIndex = 12;
            this.cbLinea.SelectedIndexChanged += new System.EventHandler(this.cbLinea_SelectedIndexChanged);
            // 
            // lbCategoria
            // 
            this.lbCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbCategoria.Location = new System.Drawing.Point(510, 385);
            this.lbCategoria.Name = "lbCategoria";
            this.lbCategoria.Size = new System.Drawing.Size(60, 20);
            this.lbCategoria.Text = "Categoría";
            // 
            // cbCategoria
            // 
            this.cbCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoria.Location = new System.Drawing.Point(575, 383);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(173, 21);
            this.cbCategoria.TabIndex = 14;
            // 
            // lbMarca
            // 
            this.lbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbMarca.Location = new System.Drawing.Point(12, 415);
            this.lbMarca.Name = "lbMarca";
            this.lbMarca.Size = new System.Drawing.Size(90, 20);
            this.lbMarca.Text = "Marca";
            // 
            // cbMarca
            // 
            this.cbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarca.Location = new System.Drawing.Point(105, 413);
            this.cbMarca.Name = "cbMarca";
            this.cbMarca.Size = new System.Drawing.Size(170, 21);
            this.cbMarca.TabIndex = 16;
            // 
            // lbModelo
            // 
            this.lbModelo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbModelo.Location = new System.Drawing.Point(285, 415);
            this.lbModelo.Name = "lbModelo";
            this.lbModelo.Size = new System.Drawing.Size(45, 20);
            this.lbModelo.Text = "Modelo";
            // 
            // textModelo
            // 
            this.textModelo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textModelo.Location = new System.Drawing.Point(330, 413);
            this.textModelo.Name = "textModelo";
            this.textModelo.Size = new System.Drawing.Size(170, 20);
            this.textModelo.TabIndex = 18;
            // 
            // lbUbicacion
            // 
            this.lbUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbUbicacion.Location = new System.Drawing.Point(510, 415);
            this.lbUbicacion.Name = "lbUbicacion";
            this.lbUbicacion.Size = new System.Drawing.Size(60, 20);
            this.lbUbicacion.Text = "Ubicación";
            // 
            // cbUbicacion
            // 
            this.cbUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbUbicacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUbicacion.Location = new System.Drawing.Point(575, 413);
            this.cbUbicacion.Name = "cbUbicacion";
            this.cbUbicacion.Size = new System.Drawing.Size(173, 21);
            this.cbUbicacion.TabIndex = 20;
            // 
            // lbUnidad
            // 
            this.lbUnidad.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbUnidad.Location = new System.Drawing.Point(12, 445);
            this.lbUnidad.Name = "lbUnidad";
            this.lbUnidad.Size = new System.Drawing.Size(90, 20);
            this.lbUnidad.Text = "Unidad";
            // 
            // cbUnidad
            // 
            this.cbUnidad.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnidad.Location = new System.Drawing.Point(105, 443);
            this.cbUnidad.Name = "cbUnidad";
            this.cbUnidad.Size = new System.Drawing.Size(170, 21);
            this.cbUnidad.TabIndex = 22;
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkHabilitado.Location = new System.Drawing.Point(330, 445);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(100, 20);
            this.chkHabilitado.TabIndex = 23;
            this.chkHabilitado.Text = "Habilitado";
            // 
            // lbPVenta
            // 
            this.lbPVenta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbPVenta.Location = new System.Drawing.Point(12, 475);
            this.lbPVenta.Name = "lbPVenta";
            this.lbPVenta.Size = new System.Drawing.Size(90, 20);
            this.lbPVenta.Text = "P. venta";
            // 
            // numPVenta
            // 
            this.numPVenta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numPVenta.DecimalPlaces = 2;
            this.numPVenta.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numPVenta.Location = new System.Drawing.Point(105, 473);
            this.numPVenta.Name = "numPVenta";
            this.numPVenta.Size = new System.Drawing.Size(90, 20);
            this.numPVenta.TabIndex = 25;
            // 
            // lbPVentaMedio
            // 
            this.lbPVentaMedio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbPVentaMedio.Location = new System.Drawing.Point(205, 475);
            this.lbPVentaMedio.Name = "lbPVentaMedio";
            this.lbPVentaMedio.Size = new System.Drawing.Size(70, 20);
            this.lbPVentaMedio.Text = "P. medio";
            // 
            // numPVentaMedio
            // 
            this.numPVentaMedio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numPVentaMedio.DecimalPlaces = 2;
            this.numPVentaMedio.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numPVentaMedio.Location = new System.Drawing.Point(280, 473);
            this.numPVentaMedio.Name = "numPVentaMedio";
            this.numPVentaMedio.Size = new System.Drawing.Size(90, 20);
            this.numPVentaMedio.TabIndex = 27;
            // 
            // lbPVentaMinimo
            // 
            this.lbPVentaMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbPVentaMinimo.Location = new System.Drawing.Point(380, 475);
            this.lbPVentaMinimo.Name = "lbPVentaMinimo";
            this.lbPVentaMinimo.Size = new System.Drawing.Size(70, 20);
            this.lbPVentaMinimo.Text = "P. mínimo";
            // 
            // numPVentaMinimo
            // 
            this.numPVentaMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numPVentaMinimo.DecimalPlaces = 2;
            this.numPVentaMinimo.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numPVentaMinimo.Location = new System.Drawing.Point(455, 473);
            this.numPVentaMinimo.Name = "numPVentaMinimo";
            this.numPVentaMinimo.Size = new System.Drawing.Size(90, 20);
            this.numPVentaMinimo.TabIndex = 29;
            // 
            // lbPCompra
            // 
            this.lbPCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbPCompra.Location = new System.Drawing.Point(555, 475);
            this.lbPCompra.Name = "lbPCompra";
            this.lbPCompra.Size = new System.Drawing.Size(70, 20);
            this.lbPCompra.Text = "P. compra";
            // 
            // numPCompra
            // 
            this.numPCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numPCompra.DecimalPlaces = 2;
            this.numPCompra.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numPCompra.Location = new System.Drawing.Point(630, 473);
            this.numPCompra.Name = "numPCompra";
            this.numPCompra.Size = new System.Drawing.Size(90, 20);
            this.numPCompra.TabIndex = 31;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(648, 515);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 32;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantProducto
            // 
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbCodigo);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.lbSubCodigo);
            this.Controls.Add(this.textSubCodigo);
            this.Controls.Add(this.lbDescripcion);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.lbFamilia);
            this.Controls.Add(this.cbFamilia);
            this.Controls.Add(this.lbLinea);
            this.Controls.Add(this.cbLinea);
            this.Controls.Add(this.lbCategoria);
            this.Controls.Add(this.cbCategoria);
            this.Controls.Add(this.lbMarca);
            this.Controls.Add(this.cbMarca);
            this.Controls.Add(this.lbModelo);
            this.Controls.Add(this.textModelo);
            this.Controls.Add(this.lbUbicacion);
            this.Controls.Add(this.cbUbicacion);
            this.Controls.Add(this.lbUnidad);
            this.Controls.Add(this.cbUnidad);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.lbPVenta);
            this.Controls.Add(this.numPVenta);
            this.Controls.Add(this.lbPVentaMedio);
            this.Controls.Add(this.numPVentaMedio);
            this.Controls.Add(this.lbPVentaMinimo);
            this.Controls.Add(this.numPVentaMinimo);
            this.Controls.Add(this.lbPCompra);
            this.Controls.Add(this.numPCompra);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantProducto";
            this.Text = "Productos";
            this.Load += new System.EventHandler(this.FormMantProducto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPVentaMedio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPVentaMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPCompra)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbCodigo;
        private DevComponents.DotNetBar.Controls.TextBoxX textCodigo;
        private DevComponents.DotNetBar.LabelX lbSubCodigo;
        private DevComponents.DotNetBar.Controls.TextBoxX textSubCodigo;
        private DevComponents.DotNetBar.LabelX lbDescripcion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDescripcion;
        private DevComponents.DotNetBar.LabelX lbFamilia;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFamilia;
        private DevComponents.DotNetBar.LabelX lbLinea;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbLinea;
        private DevComponents.DotNetBar.LabelX lbCategoria;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCategoria;
        private DevComponents.DotNetBar.LabelX lbMarca;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMarca;
        private DevComponents.DotNetBar.LabelX lbModelo;
        private DevComponents.DotNetBar.Controls.TextBoxX textModelo;
        private DevComponents.DotNetBar.LabelX lbUbicacion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUbicacion;
        private DevComponents.DotNetBar.LabelX lbUnidad;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUnidad;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private DevComponents.DotNetBar.LabelX lbPVenta;
        private System.Windows.Forms.NumericUpDown numPVenta;
        private DevComponents.DotNetBar.LabelX lbPVentaMedio;
        private System.Windows.Forms.NumericUpDown numPVentaMedio;
        private DevComponents.DotNetBar.LabelX lbPVentaMinimo;
        private System.Windows.Forms.NumericUpDown numPVentaMinimo;
        private DevComponents.DotNetBar.LabelX lbPCompra;
        private System.Windows.Forms.NumericUpDown numPCompra;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
