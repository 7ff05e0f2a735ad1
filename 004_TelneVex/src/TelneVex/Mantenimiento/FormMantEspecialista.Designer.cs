namespace TelneVex.Mantenimiento
{
    partial class FormMantEspecialista
    {
        private void InitializeComponent()
        {
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbNombres = new DevComponents.DotNetBar.LabelX();
            this.textNombres = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbApellidos = new DevComponents.DotNetBar.LabelX();
            this.textApellidos = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbAlmacen = new DevComponents.DotNetBar.LabelX();
            this.cbAlmacen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkHabilitado = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 32);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 270);
            this.lbNombres.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbNombres.Location = new System.Drawing.Point(12, 315);
            this.lbNombres.Name = "lbNombres";
            this.lbNombres.Size = new System.Drawing.Size(70, 20);
            this.lbNombres.Text = "Nombres";
            this.textNombres.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textNombres.Location = new System.Drawing.Point(85, 313);
            this.textNombres.MaxLength = 100;
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(250, 20);
            this.lbApellidos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbApellidos.Location = new System.Drawing.Point(350, 315);
            this.lbApellidos.Name = "lbApellidos";
            this.lbApellidos.Size = new System.Drawing.Size(70, 20);
            this.lbApellidos.Text = "Apellidos";
            this.textApellidos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textApellidos.Location = new System.Drawing.Point(425, 313);
            this.textApellidos.MaxLength = 100;
            this.textApellidos.Name = "textApellidos";
            this.textApellidos.Size = new System.Drawing.Size(250, 20);
            this.lbAlmacen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbAlmacen.Location = new System.Drawing.Point(12, 345);
            this.lbAlmacen.Name = "lbAlmacen";
            this.lbAlmacen.Size = new System.Drawing.Size(70, 20);
            this.lbAlmacen.Text = "Almacén";
            this.cbAlmacen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.Location = new System.Drawing.Point(85, 343);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(250, 21);
            this.chkHabilitado.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkHabilitado.Location = new System.Drawing.Point(425, 345);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(100, 20);
            this.chkHabilitado.Text = "Habilitado";
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGuardar.Location = new System.Drawing.Point(648, 385);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(760, 430);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbNombres);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.lbApellidos);
            this.Controls.Add(this.textApellidos);
            this.Controls.Add(this.lbAlmacen);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantEspecialista";
            this.Text = "Especialistas / Optómetras";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbNombres;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombres;
        private DevComponents.DotNetBar.LabelX lbApellidos;
        private DevComponents.DotNetBar.Controls.TextBoxX textApellidos;
        private DevComponents.DotNetBar.LabelX lbAlmacen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAlmacen;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
