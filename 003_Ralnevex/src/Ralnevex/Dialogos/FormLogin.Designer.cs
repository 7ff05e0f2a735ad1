namespace Ralnevex.Dialogos
{
    partial class FormLogin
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
            this.lbUsuario = new System.Windows.Forms.Label();
            this.textUsuario = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbClave = new System.Windows.Forms.Label();
            this.textClave = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnIngresar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbUsuario
            // 
            this.lbUsuario.Location = new System.Drawing.Point(12, 18);
            this.lbUsuario.Name = "lbUsuario";
            this.lbUsuario.Size = new System.Drawing.Size(90, 20);
            this.lbUsuario.Text = "Usuario";
            // 
            // textUsuario
            // 
            this.textUsuario.Border.Class = "TextBoxBorder";
            this.textUsuario.Location = new System.Drawing.Point(105, 15);
            this.textUsuario.Name = "textUsuario";
            this.textUsuario.Size = new System.Drawing.Size(180, 20);
            this.textUsuario.TabIndex = 0;
            // 
            // lbClave
            // 
            this.lbClave.Location = new System.Drawing.Point(12, 46);
            this.lbClave.Name = "lbClave";
            this.lbClave.Size = new System.Drawing.Size(90, 20);
            this.lbClave.Text = "Contraseña";
            // 
            // textClave
            // 
            this.textClave.Border.Class = "TextBoxBorder";
            this.textClave.Location = new System.Drawing.Point(105, 43);
            this.textClave.Name = "textClave";
            this.textClave.Size = new System.Drawing.Size(180, 20);
            this.textClave.TabIndex = 1;
            this.textClave.PasswordChar = '*';
            // 
            // btnIngresar
            // 
            this.btnIngresar.Location = new System.Drawing.Point(95, 80);
            this.btnIngresar.Name = "btnIngresar";
            this.btnIngresar.Size = new System.Drawing.Size(90, 28);
            this.btnIngresar.TabIndex = 2;
            this.btnIngresar.Text = "Ingresar";
            this.btnIngresar.Click += new System.EventHandler(this.btnIngresar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(195, 80);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 28);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btnIngresar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(300, 122);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnIngresar);
            this.Controls.Add(this.textClave);
            this.Controls.Add(this.lbClave);
            this.Controls.Add(this.textUsuario);
            this.Controls.Add(this.lbUsuario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbUsuario;
        private DevComponents.DotNetBar.Controls.TextBoxX textUsuario;
        private System.Windows.Forms.Label lbClave;
        private DevComponents.DotNetBar.Controls.TextBoxX textClave;
        private DevComponents.DotNetBar.ButtonX btnIngresar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
    }
}
