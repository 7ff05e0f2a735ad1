namespace Ralnevex.Configuracion
{
    partial class FormMantUserPer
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
            this.lbBuscar = new System.Windows.Forms.Label();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbNombres = new System.Windows.Forms.Label();
            this.textNombres = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbApellidos = new System.Windows.Forms.Label();
            this.textApellidos = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDni = new System.Windows.Forms.Label();
            this.textDni = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbGrupo = new System.Windows.Forms.Label();
            this.cbGrupo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbUsuario = new System.Windows.Forms.Label();
            this.textUsuario = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbClave = new System.Windows.Forms.Label();
            this.textClave = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkCajero = new System.Windows.Forms.CheckBox();
            this.checkVendedor = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.Location = new System.Drawing.Point(12, 38);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(60, 20);
            this.lbBuscar.Text = "Buscar";
            // 
            // textBuscar
            // 
            this.textBuscar.Border.Class = "TextBoxBorder";
            this.textBuscar.Location = new System.Drawing.Point(75, 35);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.textBuscar.TabIndex = 0;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(12, 62);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(676, 250);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // lbNombres
            // 
            this.lbNombres.Location = new System.Drawing.Point(12, 328);
            this.lbNombres.Name = "lbNombres";
            this.lbNombres.Size = new System.Drawing.Size(80, 20);
            this.lbNombres.Text = "Nombres";
            // 
            // textNombres
            // 
            this.textNombres.Border.Class = "TextBoxBorder";
            this.textNombres.Location = new System.Drawing.Point(95, 325);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(230, 20);
            this.textNombres.TabIndex = 2;
            // 
            // lbApellidos
            // 
            this.lbApellidos.Location = new System.Drawing.Point(345, 328);
            this.lbApellidos.Name = "lbApellidos";
            this.lbApellidos.Size = new System.Drawing.Size(80, 20);
            this.lbApellidos.Text = "Apellidos";
            // 
            // textApellidos
            // 
            this.textApellidos.Border.Class = "TextBoxBorder";
            this.textApellidos.Location = new System.Drawing.Point(430, 325);
            this.textApellidos.Name = "textApellidos";
            this.textApellidos.Size = new System.Drawing.Size(230, 20);
            this.textApellidos.TabIndex = 3;
            // 
            // lbDni
            // 
            this.lbDni.Location = new System.Drawing.Point(12, 356);
            this.lbDni.Name = "lbDni";
            this.lbDni.Size = new System.Drawing.Size(80, 20);
            this.lbDni.Text = "DNI";
            // 
            // textDni
            // 
            this.textDni.Border.Class = "TextBoxBorder";
            this.textDni.Location = new System.Drawing.Point(95, 353);
            this.textDni.Name = "textDni";
            this.textDni.Size = new System.Drawing.Size(120, 20);
            this.textDni.TabIndex = 4;
            // 
            // lbGrupo
            // 
            this.lbGrupo.Location = new System.Drawing.Point(345, 356);
            this.lbGrupo.Name = "lbGrupo";
            this.lbGrupo.Size = new System.Drawing.Size(80, 20);
            this.lbGrupo.Text = "Grupo";
            // 
            // cbGrupo
            // 
            this.cbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupo.Location = new System.Drawing.Point(430, 353);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.Size = new System.Drawing.Size(230, 21);
            this.cbGrupo.TabIndex = 5;
            // 
            // lbUsuario
            // 
            this.lbUsuario.Location = new System.Drawing.Point(12, 384);
            this.lbUsuario.Name = "lbUsuario";
            this.lbUsuario.Size = new System.Drawing.Size(80, 20);
            this.lbUsuario.Text = "Usuario";
            // 
            // textUsuario
            // 
            this.textUsuario.Border.Class = "TextBoxBorder";
            this.textUsuario.Location = new System.Drawing.Point(95, 381);
            this.textUsuario.Name = "textUsuario";
            this.textUsuario.Size = new System.Drawing.Size(120, 20);
            this.textUsuario.TabIndex = 6;
            // 
            // lbClave
            // 
            this.lbClave.Location = new System.Drawing.Point(345, 384);
            this.lbClave.Name = "lbClave";
            this.lbClave.Size = new System.Drawing.Size(80, 20);
            this.lbClave.Text = "Contraseña";
            // 
            // textClave
            // 
            this.textClave.Border.Class = "TextBoxBorder";
            this.textClave.Location = new System.Drawing.Point(430, 381);
            this.textClave.Name = "textClave";
            this.textClave.Size = new System.Drawing.Size(120, 20);
            this.textClave.TabIndex = 7;
            this.textClave.PasswordChar = '*';
            // 
            // checkCajero
            // 
            this.checkCajero.Location = new System.Drawing.Point(95, 409);
            this.checkCajero.Name = "checkCajero";
            this.checkCajero.Size = new System.Drawing.Size(120, 20);
            this.checkCajero.TabIndex = 8;
            this.checkCajero.Text = "Es cajero";
            // 
            // checkVendedor
            // 
            this.checkVendedor.Location = new System.Drawing.Point(230, 409);
            this.checkVendedor.Name = "checkVendedor";
            this.checkVendedor.Size = new System.Drawing.Size(120, 20);
            this.checkVendedor.TabIndex = 9;
            this.checkVendedor.Text = "Vendedor";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(598, 455);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 28);
            this.btnGuardar.TabIndex = 10;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantUserPer
            // 
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.checkVendedor);
            this.Controls.Add(this.checkCajero);
            this.Controls.Add(this.textClave);
            this.Controls.Add(this.lbClave);
            this.Controls.Add(this.textUsuario);
            this.Controls.Add(this.lbUsuario);
            this.Controls.Add(this.cbGrupo);
            this.Controls.Add(this.lbGrupo);
            this.Controls.Add(this.textDni);
            this.Controls.Add(this.lbDni);
            this.Controls.Add(this.textApellidos);
            this.Controls.Add(this.lbApellidos);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.lbNombres);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.lbBuscar);
            this.Name = "FormMantUserPer";
            this.Text = "Usuarios del Sistema";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.Label lbNombres;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombres;
        private System.Windows.Forms.Label lbApellidos;
        private DevComponents.DotNetBar.Controls.TextBoxX textApellidos;
        private System.Windows.Forms.Label lbDni;
        private DevComponents.DotNetBar.Controls.TextBoxX textDni;
        private System.Windows.Forms.Label lbGrupo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbGrupo;
        private System.Windows.Forms.Label lbUsuario;
        private DevComponents.DotNetBar.Controls.TextBoxX textUsuario;
        private System.Windows.Forms.Label lbClave;
        private DevComponents.DotNetBar.Controls.TextBoxX textClave;
        private System.Windows.Forms.CheckBox checkCajero;
        private System.Windows.Forms.CheckBox checkVendedor;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
