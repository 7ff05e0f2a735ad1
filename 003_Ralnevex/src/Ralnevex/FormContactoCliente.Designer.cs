namespace Ralnevex
{
    partial class FormContactoCliente
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelCliente = new System.Windows.Forms.Label();
            this.lbNombres = new System.Windows.Forms.Label();
            this.textNombres = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbApellidoP = new System.Windows.Forms.Label();
            this.textApellidoP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbApellidoM = new System.Windows.Forms.Label();
            this.textApellidoM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDni = new System.Windows.Forms.Label();
            this.textDni = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTelefono = new System.Windows.Forms.Label();
            this.textTelefono = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDireccion = new System.Windows.Forms.Label();
            this.textDireccion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbFechaNacimiento = new System.Windows.Forms.Label();
            this.dtFechaNacimiento = new System.Windows.Forms.DateTimePicker();
            this.lbSexo = new System.Windows.Forms.Label();
            this.cbSexo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkPredeterminado = new System.Windows.Forms.CheckBox();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonNuevo = new DevComponents.DotNetBar.ButtonX();
            this.buttonGuardar = new DevComponents.DotNetBar.ButtonX();
            this.buttonCerrar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCliente
            // 
            this.labelCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelCliente.Location = new System.Drawing.Point(12, 9);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(610, 20);
            // 
            // lbNombres
            // 
            this.lbNombres.BackColor = System.Drawing.Color.Transparent;
            this.lbNombres.Location = new System.Drawing.Point(12, 42);
            this.lbNombres.Name = "lbNombres";
            this.lbNombres.Size = new System.Drawing.Size(85, 20);
            this.lbNombres.Text = "Nombres";
            // 
            // textNombres
            // 
            this.textNombres.Border.Class = "TextBoxBorder";
            this.textNombres.Location = new System.Drawing.Point(100, 40);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(200, 20);
            this.textNombres.TabIndex = 0;
            // 
            // lbApellidoP
            // 
            this.lbApellidoP.BackColor = System.Drawing.Color.Transparent;
            this.lbApellidoP.Location = new System.Drawing.Point(320, 42);
            this.lbApellidoP.Name = "lbApellidoP";
            this.lbApellidoP.Size = new System.Drawing.Size(85, 20);
            this.lbApellidoP.Text = "Ap. Paterno";
            // 
            // textApellidoP
            // 
            this.textApellidoP.Border.Class = "TextBoxBorder";
            this.textApellidoP.Location = new System.Drawing.Point(410, 40);
            this.textApellidoP.Name = "textApellidoP";
            this.textApellidoP.Size = new System.Drawing.Size(200, 20);
            this.textApellidoP.TabIndex = 1;
            // 
            // lbApellidoM
            // 
            this.lbApellidoM.BackColor = System.Drawing.Color.Transparent;
            this.lbApellidoM.Location = new System.Drawing.Point(12, 68);
            this.lbApellidoM.Name = "lbApellidoM";
            this.lbApellidoM.Size = new System.Drawing.Size(85, 20);
            this.lbApellidoM.Text = "Ap. Materno";
            // 
            // textApellidoM
            // 
            this.textApellidoM.Border.Class = "TextBoxBorder";
            this.textApellidoM.Location = new System.Drawing.Point(100, 66);
            this.textApellidoM.Name = "textApellidoM";
            this.textApellidoM.Size = new System.Drawing.Size(200, 20);
            this.textApellidoM.TabIndex = 2;
            // 
            // lbDni
            // 
            this.lbDni.BackColor = System.Drawing.Color.Transparent;
            this.lbDni.Location = new System.Drawing.Point(320, 68);
            this.lbDni.Name = "lbDni";
            this.lbDni.Size = new System.Drawing.Size(85, 20);
            this.lbDni.Text = "DNI";
            // 
            // textDni
            // 
            this.textDni.Border.Class = "TextBoxBorder";
            this.textDni.Location = new System.Drawing.Point(410, 66);
            this.textDni.MaxLength = 8;
            this.textDni.Name = "textDni";
            this.textDni.Size = new System.Drawing.Size(200, 20);
            this.textDni.TabIndex = 3;
            // 
            // lbTelefono
            // 
            this.lbTelefono.BackColor = System.Drawing.Color.Transparent;
            this.lbTelefono.Location = new System.Drawing.Point(12, 94);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(85, 20);
            this.lbTelefono.Text = "Teléfono";
            // 
            // textTelefono
            // 
            this.textTelefono.Border.Class = "TextBoxBorder";
            this.textTelefono.Location = new System.Drawing.Point(100, 92);
            this.textTelefono.Name = "textTelefono";
            this.textTelefono.Size = new System.Drawing.Size(200, 20);
            this.textTelefono.TabIndex = 4;
            // 
            // lbDireccion
            // 
            this.lbDireccion.BackColor = System.Drawing.Color.Transparent;
            this.lbDireccion.Location = new System.Drawing.Point(320, 94);
            this.lbDireccion.Name = "lbDireccion";
            this.lbDireccion.Size = new System.Drawing.Size(85, 20);
            this.lbDireccion.Text = "Dirección";
            // 
            // textDireccion
            // 
            this.textDireccion.Border.Class = "TextBoxBorder";
            this.textDireccion.Location = new System.Drawing.Point(410, 92);
            this.textDireccion.Name = "textDireccion";
            this.textDireccion.Size = new System.Drawing.Size(200, 20);
            this.textDireccion.TabIndex = 5;
            // 
            // lbFechaNacimiento
            // 
            this.lbFechaNacimiento.BackColor = System.Drawing.Color.Transparent;
            this.lbFechaNacimiento.Location = new System.Drawing.Point(12, 120);
            this.lbFechaNacimiento.Name = "lbFechaNacimiento";
            this.lbFechaNacimiento.Size = new System.Drawing.Size(85, 20);
            this.lbFechaNacimiento.Text = "F. Nacimiento";
            // 
            // dtFechaNacimiento
            // 
            this.dtFechaNacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaNacimiento.Location = new System.Drawing.Point(100, 118);
            this.dtFechaNacimiento.Name = "dtFechaNacimiento";
            this.dtFechaNacimiento.Size = new System.Drawing.Size(200, 20);
            this.dtFechaNacimiento.TabIndex = 6;
            // 
            // lbSexo
            // 
            this.lbSexo.BackColor = System.Drawing.Color.Transparent;
            this.lbSexo.Location = new System.Drawing.Point(320, 120);
            this.lbSexo.Name = "lbSexo";
            this.lbSexo.Size = new System.Drawing.Size(85, 20);
            this.lbSexo.Text = "Sexo";
            // 
            // cbSexo
            // 
            this.cbSexo.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMENINO"});
            this.cbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSexo.FormattingEnabled = true;
            this.cbSexo.Location = new System.Drawing.Point(410, 118);
            this.cbSexo.Name = "cbSexo";
            this.cbSexo.Size = new System.Drawing.Size(200, 20);
            this.cbSexo.TabIndex = 7;
            // 
            // checkPredeterminado
            // 
            this.checkPredeterminado.BackColor = System.Drawing.Color.Transparent;
            this.checkPredeterminado.Location = new System.Drawing.Point(100, 146);
            this.checkPredeterminado.Name = "checkPredeterminado";
            this.checkPredeterminado.Size = new System.Drawing.Size(200, 20);
            this.checkPredeterminado.TabIndex = 8;
            this.checkPredeterminado.Text = "Contacto predeterminado";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.Location = new System.Drawing.Point(12, 176);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(610, 176);
            this.dataGrid.TabIndex = 9;
            this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
            // 
            // buttonNuevo
            // 
            this.buttonNuevo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonNuevo.Image = global::Ralnevex.Properties.Resources.MantNew;
            this.buttonNuevo.Location = new System.Drawing.Point(12, 362);
            this.buttonNuevo.Name = "buttonNuevo";
            this.buttonNuevo.Size = new System.Drawing.Size(99, 30);
            this.buttonNuevo.TabIndex = 10;
            this.buttonNuevo.Text = "Nuevo";
            this.buttonNuevo.Click += new System.EventHandler(this.buttonNuevo_Click);
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonGuardar.Image = global::Ralnevex.Properties.Resources.accept;
            this.buttonGuardar.Location = new System.Drawing.Point(117, 362);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(99, 30);
            this.buttonGuardar.TabIndex = 11;
            this.buttonGuardar.Text = "Guardar";
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonCerrar.Image = global::Ralnevex.Properties.Resources.FormCancel;
            this.buttonCerrar.Location = new System.Drawing.Point(523, 362);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(99, 30);
            this.buttonCerrar.TabIndex = 12;
            this.buttonCerrar.Text = "Cerrar";
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // FormContactoCliente
            // 
            this.CancelButton = this.buttonCerrar;
            this.ClientSize = new System.Drawing.Size(634, 402);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.buttonNuevo);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.checkPredeterminado);
            this.Controls.Add(this.cbSexo);
            this.Controls.Add(this.lbSexo);
            this.Controls.Add(this.dtFechaNacimiento);
            this.Controls.Add(this.lbFechaNacimiento);
            this.Controls.Add(this.textDireccion);
            this.Controls.Add(this.lbDireccion);
            this.Controls.Add(this.textTelefono);
            this.Controls.Add(this.lbTelefono);
            this.Controls.Add(this.textDni);
            this.Controls.Add(this.lbDni);
            this.Controls.Add(this.textApellidoM);
            this.Controls.Add(this.lbApellidoM);
            this.Controls.Add(this.textApellidoP);
            this.Controls.Add(this.lbApellidoP);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.lbNombres);
            this.Controls.Add(this.labelCliente);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContactoCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contactos del Cliente";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.Label lbNombres;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombres;
        private System.Windows.Forms.Label lbApellidoP;
        private DevComponents.DotNetBar.Controls.TextBoxX textApellidoP;
        private System.Windows.Forms.Label lbApellidoM;
        private DevComponents.DotNetBar.Controls.TextBoxX textApellidoM;
        private System.Windows.Forms.Label lbDni;
        private DevComponents.DotNetBar.Controls.TextBoxX textDni;
        private System.Windows.Forms.Label lbTelefono;
        private DevComponents.DotNetBar.Controls.TextBoxX textTelefono;
        private System.Windows.Forms.Label lbDireccion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDireccion;
        private System.Windows.Forms.Label lbFechaNacimiento;
        private System.Windows.Forms.DateTimePicker dtFechaNacimiento;
        private System.Windows.Forms.Label lbSexo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSexo;
        private System.Windows.Forms.CheckBox checkPredeterminado;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.ButtonX buttonNuevo;
        private DevComponents.DotNetBar.ButtonX buttonGuardar;
        private DevComponents.DotNetBar.ButtonX buttonCerrar;
    }
}
