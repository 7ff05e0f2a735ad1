namespace Ralnevex.Mantenimiento
{
    partial class FormMantAlmacen
    {
        private void InitializeComponent()
        {
            this.lbBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCodigo = new DevComponents.DotNetBar.LabelX();
            this.textCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNombre = new DevComponents.DotNetBar.LabelX();
            this.textNombre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDireccion = new DevComponents.DotNetBar.LabelX();
            this.textDireccion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTelefono = new DevComponents.DotNetBar.LabelX();
            this.textTelefono = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDepartamento = new DevComponents.DotNetBar.LabelX();
            this.cbDepartamento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbProvincia = new DevComponents.DotNetBar.LabelX();
            this.cbProvincia = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDistrito = new DevComponents.DotNetBar.LabelX();
            this.cbDistrito = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            this.textCodigo.Location = new System.Drawing.Point(105, 323);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(80, 20);
            this.textCodigo.TabIndex = 4;
            // 
            // lbNombre
            // 
            this.lbNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbNombre.Location = new System.Drawing.Point(200, 325);
            this.lbNombre.Name = "lbNombre";
            this.lbNombre.Size = new System.Drawing.Size(70, 20);
            this.lbNombre.Text = "Nombre";
            // 
            // textNombre
            // 
            this.textNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textNombre.Location = new System.Drawing.Point(275, 323);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(300, 20);
            this.textNombre.TabIndex = 6;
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
            this.textDireccion.Size = new System.Drawing.Size(470, 20);
            this.textDireccion.TabIndex = 8;
            // 
            // lbTelefono
            // 
            this.lbTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbTelefono.Location = new System.Drawing.Point(590, 355);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(60, 20);
            this.lbTelefono.Text = "Teléfono";
            // 
            // textTelefono
            // 
            this.textTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textTelefono.Location = new System.Drawing.Point(650, 353);
            this.textTelefono.Name = "textTelefono";
            this.textTelefono.Size = new System.Drawing.Size(98, 20);
            this.textTelefono.TabIndex = 10;
            // 
            // lbDepartamento
            // 
            this.lbDepartamento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbDepartamento.Location = new System.Drawing.Point(12, 385);
            this.lbDepartamento.Name = "lbDepartamento";
            this.lbDepartamento.Size = new System.Drawing.Size(90, 20);
            this.lbDepartamento.Text = "Departamento";
            // 
            // cbDepartamento
            // 
            this.cbDepartamento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartamento.Location = new System.Drawing.Point(105, 383);
            this.cbDepartamento.Name = "cbDepartamento";
            this.cbDepartamento.Size = new System.Drawing.Size(150, 21);
            this.cbDepartamento.TabIndex = 12;
            this.cbDepartamento.SelectedIndexChanged += new System.EventHandler(this.cbDepartamento_SelectedIndexChanged);
            // 
            // lbProvincia
            // 
            this.lbProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbProvincia.Location = new System.Drawing.Point(265, 385);
            this.lbProvincia.Name = "lbProvincia";
            this.lbProvincia.Size = new System.Drawing.Size(60, 20);
            this.lbProvincia.Text = "Provincia";
            // 
            // cbProvincia
            // 
            this.cbProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvincia.Location = new System.Drawing.Point(330, 383);
            this.cbProvincia.Name = "cbProvincia";
            this.cbProvincia.Size = new System.Drawing.Size(150, 21);
            this.cbProvincia.TabIndex = 14;
            this.cbProvincia.SelectedIndexChanged += new System.EventHandler(this.cbProvincia_SelectedIndexChanged);
            // 
            // lbDistrito
            // 
            this.lbDistrito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbDistrito.Location = new System.Drawing.Point(490, 385);
            this.lbDistrito.Name = "lbDistrito";
            this.lbDistrito.Size = new System.Drawing.Size(55, 20);
            this.lbDistrito.Text = "Distrito";
            // 
            // cbDistrito
            // 
            this.cbDistrito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbDistrito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistrito.Location = new System.Drawing.Point(550, 383);
            this.cbDistrito.Name = "cbDistrito";
            this.cbDistrito.Size = new System.Drawing.Size(198, 21);
            this.cbDistrito.TabIndex = 16;
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkHabilitado.Location = new System.Drawing.Point(105, 415);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(100, 20);
            this.chkHabilitado.TabIndex = 17;
            this.chkHabilitado.Text = "Habilitado";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(648, 455);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 18;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantAlmacen
            // 
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbCodigo);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.lbNombre);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.lbDireccion);
            this.Controls.Add(this.textDireccion);
            this.Controls.Add(this.lbTelefono);
            this.Controls.Add(this.textTelefono);
            this.Controls.Add(this.lbDepartamento);
            this.Controls.Add(this.cbDepartamento);
            this.Controls.Add(this.lbProvincia);
            this.Controls.Add(this.cbProvincia);
            this.Controls.Add(this.lbDistrito);
            this.Controls.Add(this.cbDistrito);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantAlmacen";
            this.Text = "Establecimientos";
            this.Load += new System.EventHandler(this.FormMantAlmacen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbCodigo;
        private DevComponents.DotNetBar.Controls.TextBoxX textCodigo;
        private DevComponents.DotNetBar.LabelX lbNombre;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombre;
        private DevComponents.DotNetBar.LabelX lbDireccion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDireccion;
        private DevComponents.DotNetBar.LabelX lbTelefono;
        private DevComponents.DotNetBar.Controls.TextBoxX textTelefono;
        private DevComponents.DotNetBar.LabelX lbDepartamento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDepartamento;
        private DevComponents.DotNetBar.LabelX lbProvincia;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProvincia;
        private DevComponents.DotNetBar.LabelX lbDistrito;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDistrito;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
