namespace Ralnevex
{
    partial class FormCliente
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
            this.lbTipo = new System.Windows.Forms.Label();
            this.cbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDocumento = new System.Windows.Forms.Label();
            this.textDocumento = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNombres = new System.Windows.Forms.Label();
            this.textNombres = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNombreComercial = new System.Windows.Forms.Label();
            this.textNombreComercial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbEstado = new System.Windows.Forms.Label();
            this.cbEstado = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDireccion = new System.Windows.Forms.Label();
            this.textDireccion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDepartamento = new System.Windows.Forms.Label();
            this.cbDepartamento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbProvincia = new System.Windows.Forms.Label();
            this.cbProvincia = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDistrito = new System.Windows.Forms.Label();
            this.cbDistrito = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbEmail = new System.Windows.Forms.Label();
            this.textEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTelefono = new System.Windows.Forms.Label();
            this.textTelefono = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbOcupacion = new System.Windows.Forms.Label();
            this.textOcupacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbFechaNacimiento = new System.Windows.Forms.Label();
            this.dtFechaNacimiento = new System.Windows.Forms.DateTimePicker();
            this.lbEdad = new System.Windows.Forms.Label();
            this.textEdad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbSexo = new System.Windows.Forms.Label();
            this.cbSexo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbEstadoCivil = new System.Windows.Forms.Label();
            this.cbEstadoCivil = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbHijos = new System.Windows.Forms.Label();
            this.textHijos = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbLineaCredito = new System.Windows.Forms.Label();
            this.textLineaCredito = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonGuardar = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancelar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbTipo
            // 
            this.lbTipo.BackColor = System.Drawing.Color.Transparent;
            this.lbTipo.Location = new System.Drawing.Point(12, 14);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(110, 20);
            this.lbTipo.Text = "Tipo Documento";
            // 
            // cbTipo
            // 
            this.cbTipo.Items.AddRange(new object[] {
            "DNI",
            "RUC",
            "CARNET DE EXTRANJERIA"});
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Location = new System.Drawing.Point(120, 12);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(200, 20);
            this.cbTipo.TabIndex = 0;
            // 
            // lbDocumento
            // 
            this.lbDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lbDocumento.Location = new System.Drawing.Point(340, 14);
            this.lbDocumento.Name = "lbDocumento";
            this.lbDocumento.Size = new System.Drawing.Size(110, 20);
            this.lbDocumento.Text = "Nro Documento";
            // 
            // textDocumento
            // 
            this.textDocumento.Border.Class = "TextBoxBorder";
            this.textDocumento.Location = new System.Drawing.Point(450, 12);
            this.textDocumento.MaxLength = 15;
            this.textDocumento.Name = "textDocumento";
            this.textDocumento.Size = new System.Drawing.Size(200, 20);
            this.textDocumento.TabIndex = 1;
            // 
            // lbNombres
            // 
            this.lbNombres.BackColor = System.Drawing.Color.Transparent;
            this.lbNombres.Location = new System.Drawing.Point(12, 42);
            this.lbNombres.Name = "lbNombres";
            this.lbNombres.Size = new System.Drawing.Size(110, 20);
            this.lbNombres.Text = "Nombres / R. Social";
            // 
            // textNombres
            // 
            this.textNombres.Border.Class = "TextBoxBorder";
            this.textNombres.Location = new System.Drawing.Point(120, 40);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(530, 20);
            this.textNombres.TabIndex = 2;
            // 
            // lbNombreComercial
            // 
            this.lbNombreComercial.BackColor = System.Drawing.Color.Transparent;
            this.lbNombreComercial.Location = new System.Drawing.Point(12, 70);
            this.lbNombreComercial.Name = "lbNombreComercial";
            this.lbNombreComercial.Size = new System.Drawing.Size(110, 20);
            this.lbNombreComercial.Text = "Nombre Comercial";
            // 
            // textNombreComercial
            // 
            this.textNombreComercial.Border.Class = "TextBoxBorder";
            this.textNombreComercial.Location = new System.Drawing.Point(120, 68);
            this.textNombreComercial.Name = "textNombreComercial";
            this.textNombreComercial.Size = new System.Drawing.Size(200, 20);
            this.textNombreComercial.TabIndex = 3;
            // 
            // lbEstado
            // 
            this.lbEstado.BackColor = System.Drawing.Color.Transparent;
            this.lbEstado.Location = new System.Drawing.Point(340, 70);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(110, 20);
            this.lbEstado.Text = "Estado";
            // 
            // cbEstado
            // 
            this.cbEstado.Items.AddRange(new object[] {
            "HABILITADO",
            "DESHABILITADO"});
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(450, 68);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(200, 20);
            this.cbEstado.TabIndex = 4;
            // 
            // lbDireccion
            // 
            this.lbDireccion.BackColor = System.Drawing.Color.Transparent;
            this.lbDireccion.Location = new System.Drawing.Point(12, 98);
            this.lbDireccion.Name = "lbDireccion";
            this.lbDireccion.Size = new System.Drawing.Size(110, 20);
            this.lbDireccion.Text = "Dirección";
            // 
            // textDireccion
            // 
            this.textDireccion.Border.Class = "TextBoxBorder";
            this.textDireccion.Location = new System.Drawing.Point(120, 96);
            this.textDireccion.Name = "textDireccion";
            this.textDireccion.Size = new System.Drawing.Size(530, 20);
            this.textDireccion.TabIndex = 5;
            // 
            // lbDepartamento
            // 
            this.lbDepartamento.BackColor = System.Drawing.Color.Transparent;
            this.lbDepartamento.Location = new System.Drawing.Point(12, 126);
            this.lbDepartamento.Name = "lbDepartamento";
            this.lbDepartamento.Size = new System.Drawing.Size(110, 20);
            this.lbDepartamento.Text = "Departamento";
            // 
            // cbDepartamento
            // 
            this.cbDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartamento.FormattingEnabled = true;
            this.cbDepartamento.Location = new System.Drawing.Point(120, 124);
            this.cbDepartamento.Name = "cbDepartamento";
            this.cbDepartamento.Size = new System.Drawing.Size(200, 20);
            this.cbDepartamento.TabIndex = 6;
            this.cbDepartamento.SelectedIndexChanged += new System.EventHandler(this.cbDepartamento_SelectedIndexChanged);
            // 
            // lbProvincia
            // 
            this.lbProvincia.BackColor = System.Drawing.Color.Transparent;
            this.lbProvincia.Location = new System.Drawing.Point(340, 126);
            this.lbProvincia.Name = "lbProvincia";
            this.lbProvincia.Size = new System.Drawing.Size(110, 20);
            this.lbProvincia.Text = "Provincia";
            // 
            // cbProvincia
            // 
            this.cbProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvincia.FormattingEnabled = true;
            this.cbProvincia.Location = new System.Drawing.Point(450, 124);
            this.cbProvincia.Name = "cbProvincia";
            this.cbProvincia.Size = new System.Drawing.Size(200, 20);
            this.cbProvincia.TabIndex = 7;
            this.cbProvincia.SelectedIndexChanged += new System.EventHandler(this.cbProvincia_SelectedIndexChanged);
            // 
            // lbDistrito
            // 
            this.lbDistrito.BackColor = System.Drawing.Color.Transparent;
            this.lbDistrito.Location = new System.Drawing.Point(12, 154);
            this.lbDistrito.Name = "lbDistrito";
            this.lbDistrito.Size = new System.Drawing.Size(110, 20);
            this.lbDistrito.Text = "Distrito";
            // 
            // cbDistrito
            // 
            this.cbDistrito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistrito.FormattingEnabled = true;
            this.cbDistrito.Location = new System.Drawing.Point(120, 152);
            this.cbDistrito.Name = "cbDistrito";
            this.cbDistrito.Size = new System.Drawing.Size(200, 20);
            this.cbDistrito.TabIndex = 8;
            // 
            // lbEmail
            // 
            this.lbEmail.BackColor = System.Drawing.Color.Transparent;
            this.lbEmail.Location = new System.Drawing.Point(340, 154);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(110, 20);
            this.lbEmail.Text = "Email";
            // 
            // textEmail
            // 
            this.textEmail.Border.Class = "TextBoxBorder";
            this.textEmail.Location = new System.Drawing.Point(450, 152);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(200, 20);
            this.textEmail.TabIndex = 9;
            // 
            // lbTelefono
            // 
            this.lbTelefono.BackColor = System.Drawing.Color.Transparent;
            this.lbTelefono.Location = new System.Drawing.Point(12, 182);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(110, 20);
            this.lbTelefono.Text = "Teléfono";
            // 
            // textTelefono
            // 
            this.textTelefono.Border.Class = "TextBoxBorder";
            this.textTelefono.Location = new System.Drawing.Point(120, 180);
            this.textTelefono.Name = "textTelefono";
            this.textTelefono.Size = new System.Drawing.Size(200, 20);
            this.textTelefono.TabIndex = 10;
            // 
            // lbOcupacion
            // 
            this.lbOcupacion.BackColor = System.Drawing.Color.Transparent;
            this.lbOcupacion.Location = new System.Drawing.Point(340, 182);
            this.lbOcupacion.Name = "lbOcupacion";
            this.lbOcupacion.Size = new System.Drawing.Size(110, 20);
            this.lbOcupacion.Text = "Ocupación";
            // 
            // textOcupacion
            // 
            this.textOcupacion.Border.Class = "TextBoxBorder";
            this.textOcupacion.Location = new System.Drawing.Point(450, 180);
            this.textOcupacion.Name = "textOcupacion";
            this.textOcupacion.Size = new System.Drawing.Size(200, 20);
            this.textOcupacion.TabIndex = 11;
            // 
            // lbFechaNacimiento
            // 
            this.lbFechaNacimiento.BackColor = System.Drawing.Color.Transparent;
            this.lbFechaNacimiento.Location = new System.Drawing.Point(12, 210);
            this.lbFechaNacimiento.Name = "lbFechaNacimiento";
            this.lbFechaNacimiento.Size = new System.Drawing.Size(110, 20);
            this.lbFechaNacimiento.Text = "F. Nacimiento";
            // 
            // dtFechaNacimiento
            // 
            this.dtFechaNacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaNacimiento.Location = new System.Drawing.Point(120, 208);
            this.dtFechaNacimiento.Name = "dtFechaNacimiento";
            this.dtFechaNacimiento.Size = new System.Drawing.Size(200, 20);
            this.dtFechaNacimiento.TabIndex = 12;
            // 
            // lbEdad
            // 
            this.lbEdad.BackColor = System.Drawing.Color.Transparent;
            this.lbEdad.Location = new System.Drawing.Point(340, 210);
            this.lbEdad.Name = "lbEdad";
            this.lbEdad.Size = new System.Drawing.Size(110, 20);
            this.lbEdad.Text = "Edad";
            // 
            // textEdad
            // 
            this.textEdad.Border.Class = "TextBoxBorder";
            this.textEdad.Location = new System.Drawing.Point(450, 208);
            this.textEdad.Name = "textEdad";
            this.textEdad.Size = new System.Drawing.Size(200, 20);
            this.textEdad.TabIndex = 13;
            // 
            // lbSexo
            // 
            this.lbSexo.BackColor = System.Drawing.Color.Transparent;
            this.lbSexo.Location = new System.Drawing.Point(12, 238);
            this.lbSexo.Name = "lbSexo";
            this.lbSexo.Size = new System.Drawing.Size(110, 20);
            this.lbSexo.Text = "Sexo";
            // 
            // cbSexo
            // 
            this.cbSexo.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMENINO"});
            this.cbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSexo.FormattingEnabled = true;
            this.cbSexo.Location = new System.Drawing.Point(120, 236);
            this.cbSexo.Name = "cbSexo";
            this.cbSexo.Size = new System.Drawing.Size(200, 20);
            this.cbSexo.TabIndex = 14;
            // 
            // lbEstadoCivil
            // 
            this.lbEstadoCivil.BackColor = System.Drawing.Color.Transparent;
            this.lbEstadoCivil.Location = new System.Drawing.Point(340, 238);
            this.lbEstadoCivil.Name = "lbEstadoCivil";
            this.lbEstadoCivil.Size = new System.Drawing.Size(110, 20);
            this.lbEstadoCivil.Text = "Estado Civil";
            // 
            // cbEstadoCivil
            // 
            this.cbEstadoCivil.Items.AddRange(new object[] {
            "SOLTERO",
            "CASADO",
            "VIUDO",
            "DIVORCIADO"});
            this.cbEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstadoCivil.FormattingEnabled = true;
            this.cbEstadoCivil.Location = new System.Drawing.Point(450, 236);
            this.cbEstadoCivil.Name = "cbEstadoCivil";
            this.cbEstadoCivil.Size = new System.Drawing.Size(200, 20);
            this.cbEstadoCivil.TabIndex = 15;
            // 
            // lbHijos
            // 
            this.lbHijos.BackColor = System.Drawing.Color.Transparent;
            this.lbHijos.Location = new System.Drawing.Point(12, 266);
            this.lbHijos.Name = "lbHijos";
            this.lbHijos.Size = new System.Drawing.Size(110, 20);
            this.lbHijos.Text = "Hijos";
            // 
            // textHijos
            // 
            this.textHijos.Border.Class = "TextBoxBorder";
            this.textHijos.Location = new System.Drawing.Point(120, 264);
            this.textHijos.Name = "textHijos";
            this.textHijos.Size = new System.Drawing.Size(200, 20);
            this.textHijos.TabIndex = 16;
            // 
            // lbLineaCredito
            // 
            this.lbLineaCredito.BackColor = System.Drawing.Color.Transparent;
            this.lbLineaCredito.Location = new System.Drawing.Point(340, 266);
            this.lbLineaCredito.Name = "lbLineaCredito";
            this.lbLineaCredito.Size = new System.Drawing.Size(110, 20);
            this.lbLineaCredito.Text = "Dscto. Venta";
            // 
            // textLineaCredito
            // 
            this.textLineaCredito.Border.Class = "TextBoxBorder";
            this.textLineaCredito.Location = new System.Drawing.Point(450, 264);
            this.textLineaCredito.Name = "textLineaCredito";
            this.textLineaCredito.Size = new System.Drawing.Size(200, 20);
            this.textLineaCredito.TabIndex = 17;
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonGuardar.Image = global::Ralnevex.Properties.Resources.accept;
            this.buttonGuardar.Location = new System.Drawing.Point(450, 300);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(99, 30);
            this.buttonGuardar.TabIndex = 18;
            this.buttonGuardar.Text = "Guardar";
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonCancelar.Image = global::Ralnevex.Properties.Resources.FormCancel;
            this.buttonCancelar.Location = new System.Drawing.Point(555, 300);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(99, 30);
            this.buttonCancelar.TabIndex = 19;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // FormCliente
            // 
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(664, 342);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.textLineaCredito);
            this.Controls.Add(this.lbLineaCredito);
            this.Controls.Add(this.textHijos);
            this.Controls.Add(this.lbHijos);
            this.Controls.Add(this.cbEstadoCivil);
            this.Controls.Add(this.lbEstadoCivil);
            this.Controls.Add(this.cbSexo);
            this.Controls.Add(this.lbSexo);
            this.Controls.Add(this.textEdad);
            this.Controls.Add(this.lbEdad);
            this.Controls.Add(this.dtFechaNacimiento);
            this.Controls.Add(this.lbFechaNacimiento);
            this.Controls.Add(this.textOcupacion);
            this.Controls.Add(this.lbOcupacion);
            this.Controls.Add(this.textTelefono);
            this.Controls.Add(this.lbTelefono);
            this.Controls.Add(this.textEmail);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.cbDistrito);
            this.Controls.Add(this.lbDistrito);
            this.Controls.Add(this.cbProvincia);
            this.Controls.Add(this.lbProvincia);
            this.Controls.Add(this.cbDepartamento);
            this.Controls.Add(this.lbDepartamento);
            this.Controls.Add(this.textDireccion);
            this.Controls.Add(this.lbDireccion);
            this.Controls.Add(this.cbEstado);
            this.Controls.Add(this.lbEstado);
            this.Controls.Add(this.textNombreComercial);
            this.Controls.Add(this.lbNombreComercial);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.lbNombres);
            this.Controls.Add(this.textDocumento);
            this.Controls.Add(this.lbDocumento);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.lbTipo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cliente";
            this.Load += new System.EventHandler(this.FormCliente_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbTipo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipo;
        private System.Windows.Forms.Label lbDocumento;
        private DevComponents.DotNetBar.Controls.TextBoxX textDocumento;
        private System.Windows.Forms.Label lbNombres;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombres;
        private System.Windows.Forms.Label lbNombreComercial;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombreComercial;
        private System.Windows.Forms.Label lbEstado;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEstado;
        private System.Windows.Forms.Label lbDireccion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDireccion;
        private System.Windows.Forms.Label lbDepartamento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDepartamento;
        private System.Windows.Forms.Label lbProvincia;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProvincia;
        private System.Windows.Forms.Label lbDistrito;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDistrito;
        private System.Windows.Forms.Label lbEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX textEmail;
        private System.Windows.Forms.Label lbTelefono;
        private DevComponents.DotNetBar.Controls.TextBoxX textTelefono;
        private System.Windows.Forms.Label lbOcupacion;
        private DevComponents.DotNetBar.Controls.TextBoxX textOcupacion;
        private System.Windows.Forms.Label lbFechaNacimiento;
        private System.Windows.Forms.DateTimePicker dtFechaNacimiento;
        private System.Windows.Forms.Label lbEdad;
        private DevComponents.DotNetBar.Controls.TextBoxX textEdad;
        private System.Windows.Forms.Label lbSexo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSexo;
        private System.Windows.Forms.Label lbEstadoCivil;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEstadoCivil;
        private System.Windows.Forms.Label lbHijos;
        private DevComponents.DotNetBar.Controls.TextBoxX textHijos;
        private System.Windows.Forms.Label lbLineaCredito;
        private DevComponents.DotNetBar.Controls.TextBoxX textLineaCredito;
        private DevComponents.DotNetBar.ButtonX buttonGuardar;
        private DevComponents.DotNetBar.ButtonX buttonCancelar;
    }
}
