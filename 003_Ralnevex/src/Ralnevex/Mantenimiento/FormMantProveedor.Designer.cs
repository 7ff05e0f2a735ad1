namespace Ralnevex.Mantenimiento
{
    partial class FormMantProveedor
    {
        private void InitializeComponent()
        {
            this.lbBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbRazonSocial = new DevComponents.DotNetBar.LabelX();
            this.textRazonSocial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbRuc = new DevComponents.DotNetBar.LabelX();
            this.textRuc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDireccion = new DevComponents.DotNetBar.LabelX();
            this.textDireccion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTelefono = new DevComponents.DotNetBar.LabelX();
            this.textTelefono = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbEmail = new DevComponents.DotNetBar.LabelX();
            this.textEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbRubro = new DevComponents.DotNetBar.LabelX();
            this.cbRubro = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            // lbRazonSocial
            // 
            this.lbRazonSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbRazonSocial.Location = new System.Drawing.Point(12, 325);
            this.lbRazonSocial.Name = "lbRazonSocial";
            this.lbRazonSocial.Size = new System.Drawing.Size(90, 20);
            this.lbRazonSocial.Text = "Razón social";
            // 
            // textRazonSocial
            // 
            this.textRazonSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textRazonSocial.Location = new System.Drawing.Point(105, 323);
            this.textRazonSocial.Name = "textRazonSocial";
            this.textRazonSocial.Size = new System.Drawing.Size(350, 20);
            this.textRazonSocial.TabIndex = 4;
            // 
            // lbRuc
            // 
            this.lbRuc.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbRuc.Location = new System.Drawing.Point(470, 325);
            this.lbRuc.Name = "lbRuc";
            this.lbRuc.Size = new System.Drawing.Size(40, 20);
            this.lbRuc.Text = "RUC";
            // 
            // textRuc
            // 
            this.textRuc.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textRuc.MaxLength = 11;
            this.textRuc.Location = new System.Drawing.Point(515, 323);
            this.textRuc.Name = "textRuc";
            this.textRuc.Size = new System.Drawing.Size(120, 20);
            this.textRuc.TabIndex = 6;
            // 
            // lbDireccion
            // 
            this.lbDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbDireccion.Location = new System.Drawing.Point(12, 355);
            this.lbDireccion.Name = "lbDireccion";
            this.lbDireccion.Size = new System.Drawing.Size(90, 20);
            this.lbDireccion.Text = "Dirección";
            // 
            // textDireccion
            // 
            this.textDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textDireccion.Location = new System.Drawing.Point(105, 353);
            this.textDireccion.Name = "textDireccion";
            this.textDireccion.Size = new System.Drawing.Size(350, 20);
            this.textDireccion.TabIndex = 8;
            // 
            // lbTelefono
            // 
            this.lbTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbTelefono.Location = new System.Drawing.Point(470, 355);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(60, 20);
            this.lbTelefono.Text = "Teléfono";
            // 
            // textTelefono
            // 
            this.textTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textTelefono.Location = new System.Drawing.Point(535, 353);
            this.textTelefono.Name = "textTelefono";
            this.textTelefono.Size = new System.Drawing.Size(100, 20);
            this.textTelefono.TabIndex = 10;
            // 
            // lbEmail
            // 
            this.lbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbEmail.Location = new System.Drawing.Point(12, 385);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(90, 20);
            this.lbEmail.Text = "Correo";
            // 
            // textEmail
            // 
            this.textEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textEmail.Location = new System.Drawing.Point(105, 383);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(250, 20);
            this.textEmail.TabIndex = 12;
            // 
            // lbRubro
            // 
            this.lbRubro.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbRubro.Location = new System.Drawing.Point(370, 385);
            this.lbRubro.Name = "lbRubro";
            this.lbRubro.Size = new System.Drawing.Size(45, 20);
            this.lbRubro.Text = "Rubro";
            // 
            // cbRubro
            // 
            this.cbRubro.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbRubro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRubro.Location = new System.Drawing.Point(420, 383);
            this.cbRubro.Name = "cbRubro";
            this.cbRubro.Size = new System.Drawing.Size(215, 21);
            this.cbRubro.TabIndex = 14;
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkHabilitado.Location = new System.Drawing.Point(105, 415);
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
            // FormMantProveedor
            // 
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbRazonSocial);
            this.Controls.Add(this.textRazonSocial);
            this.Controls.Add(this.lbRuc);
            this.Controls.Add(this.textRuc);
            this.Controls.Add(this.lbDireccion);
            this.Controls.Add(this.textDireccion);
            this.Controls.Add(this.lbTelefono);
            this.Controls.Add(this.textTelefono);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.textEmail);
            this.Controls.Add(this.lbRubro);
            this.Controls.Add(this.cbRubro);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantProveedor";
            this.Text = "Proveedores";
            this.Load += new System.EventHandler(this.FormMantProveedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbRazonSocial;
        private DevComponents.DotNetBar.Controls.TextBoxX textRazonSocial;
        private DevComponents.DotNetBar.LabelX lbRuc;
        private DevComponents.DotNetBar.Controls.TextBoxX textRuc;
        private DevComponents.DotNetBar.LabelX lbDireccion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDireccion;
        private DevComponents.DotNetBar.LabelX lbTelefono;
        private DevComponents.DotNetBar.Controls.TextBoxX textTelefono;
        private DevComponents.DotNetBar.LabelX lbEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX textEmail;
        private DevComponents.DotNetBar.LabelX lbRubro;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbRubro;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
