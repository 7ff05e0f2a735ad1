namespace Ralnevex.Mantenimiento
{
    partial class FormMantTipoOperacion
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
            this.lbTipo = new DevComponents.DotNetBar.LabelX();
            this.cbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            this.textCodigo.MaxLength = 5;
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
            // lbTipo
            // 
            this.lbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbTipo.Location = new System.Drawing.Point(12, 355);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(90, 20);
            this.lbTipo.Text = "Tipo";
            // 
            // cbTipo
            // 
            this.cbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Items.AddRange(new object[] { "INGRESO", "EGRESO" });
            this.cbTipo.Location = new System.Drawing.Point(105, 353);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(150, 21);
            this.cbTipo.TabIndex = 8;
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkHabilitado.Location = new System.Drawing.Point(275, 355);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(100, 20);
            this.chkHabilitado.TabIndex = 9;
            this.chkHabilitado.Text = "Habilitado";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(648, 395);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 10;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantTipoOperacion
            // 
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbCodigo);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.lbNombre);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.lbTipo);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantTipoOperacion";
            this.Text = "Conceptos de Operación";
            this.Load += new System.EventHandler(this.FormMantTipoOperacion_Load);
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
        private DevComponents.DotNetBar.LabelX lbTipo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipo;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
