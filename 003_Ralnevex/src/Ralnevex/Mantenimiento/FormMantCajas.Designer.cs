namespace Ralnevex.Mantenimiento
{
    partial class FormMantCajas
    {
        private void InitializeComponent()
        {
            this.lbBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbNombre = new DevComponents.DotNetBar.LabelX();
            this.textNombre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbCuenta = new DevComponents.DotNetBar.LabelX();
            this.textCuenta = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbMoneda = new DevComponents.DotNetBar.LabelX();
            this.cbMoneda = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbBanco = new DevComponents.DotNetBar.LabelX();
            this.cbBanco = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbAlmacen = new DevComponents.DotNetBar.LabelX();
            this.cbAlmacen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkConsigna = new System.Windows.Forms.CheckBox();
            this.chkMostrador = new System.Windows.Forms.CheckBox();
            this.chkHabilitado = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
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
            // lbNombre
            // 
            this.lbNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbNombre.Location = new System.Drawing.Point(12, 325);
            this.lbNombre.Name = "lbNombre";
            this.lbNombre.Size = new System.Drawing.Size(90, 20);
            this.lbNombre.Text = "Nombre";
            // 
            // textNombre
            // 
            this.textNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textNombre.Location = new System.Drawing.Point(105, 323);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(300, 20);
            this.textNombre.TabIndex = 4;
            // 
            // lbCuenta
            // 
            this.lbCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbCuenta.Location = new System.Drawing.Point(420, 325);
            this.lbCuenta.Name = "lbCuenta";
            this.lbCuenta.Size = new System.Drawing.Size(60, 20);
            this.lbCuenta.Text = "Cuenta";
            // 
            // textCuenta
            // 
            this.textCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textCuenta.Location = new System.Drawing.Point(485, 323);
            this.textCuenta.Name = "textCuenta";
            this.textCuenta.Size = new System.Drawing.Size(263, 20);
            this.textCuenta.TabIndex = 6;
            // 
            // lbMoneda
            // 
            this.lbMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbMoneda.Location = new System.Drawing.Point(12, 355);
            this.lbMoneda.Name = "lbMoneda";
            this.lbMoneda.Size = new System.Drawing.Size(90, 20);
            this.lbMoneda.Text = "Moneda";
            // 
            // cbMoneda
            // 
            this.cbMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.Location = new System.Drawing.Point(105, 353);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(150, 21);
            this.cbMoneda.TabIndex = 8;
            // 
            // lbBanco
            // 
            this.lbBanco.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbBanco.Location = new System.Drawing.Point(265, 355);
            this.lbBanco.Name = "lbBanco";
            this.lbBanco.Size = new System.Drawing.Size(50, 20);
            this.lbBanco.Text = "Banco";
            // 
            // cbBanco
            // 
            this.cbBanco.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBanco.Location = new System.Drawing.Point(320, 353);
            this.cbBanco.Name = "cbBanco";
            this.cbBanco.Size = new System.Drawing.Size(200, 21);
            this.cbBanco.TabIndex = 10;
            // 
            // lbAlmacen
            // 
            this.lbAlmacen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbAlmacen.Location = new System.Drawing.Point(530, 355);
            this.lbAlmacen.Name = "lbAlmacen";
            this.lbAlmacen.Size = new System.Drawing.Size(60, 20);
            this.lbAlmacen.Text = "Establec.";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.Location = new System.Drawing.Point(595, 353);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(153, 21);
            this.cbAlmacen.TabIndex = 12;
            // 
            // chkConsigna
            // 
            this.chkConsigna.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkConsigna.Location = new System.Drawing.Point(105, 385);
            this.chkConsigna.Name = "chkConsigna";
            this.chkConsigna.Size = new System.Drawing.Size(110, 20);
            this.chkConsigna.TabIndex = 13;
            this.chkConsigna.Text = "Es consigna";
            // 
            // chkMostrador
            // 
            this.chkMostrador.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkMostrador.Location = new System.Drawing.Point(220, 385);
            this.chkMostrador.Name = "chkMostrador";
            this.chkMostrador.Size = new System.Drawing.Size(110, 20);
            this.chkMostrador.TabIndex = 14;
            this.chkMostrador.Text = "Mostrador";
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkHabilitado.Location = new System.Drawing.Point(335, 385);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(100, 20);
            this.chkHabilitado.TabIndex = 15;
            this.chkHabilitado.Text = "Habilitado";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(648, 455);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 16;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantCajas
            // 
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbNombre);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.lbCuenta);
            this.Controls.Add(this.textCuenta);
            this.Controls.Add(this.lbMoneda);
            this.Controls.Add(this.cbMoneda);
            this.Controls.Add(this.lbBanco);
            this.Controls.Add(this.cbBanco);
            this.Controls.Add(this.lbAlmacen);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.chkConsigna);
            this.Controls.Add(this.chkMostrador);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantCajas";
            this.Text = "Cajas y Cuentas Bancarias";
            this.Load += new System.EventHandler(this.FormMantCajas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbNombre;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombre;
        private DevComponents.DotNetBar.LabelX lbCuenta;
        private DevComponents.DotNetBar.Controls.TextBoxX textCuenta;
        private DevComponents.DotNetBar.LabelX lbMoneda;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMoneda;
        private DevComponents.DotNetBar.LabelX lbBanco;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbBanco;
        private DevComponents.DotNetBar.LabelX lbAlmacen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAlmacen;
        private System.Windows.Forms.CheckBox chkConsigna;
        private System.Windows.Forms.CheckBox chkMostrador;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
