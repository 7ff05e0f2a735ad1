namespace Ralnevex.Mail
{
    partial class FormConfigCorreo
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
            this.lbCorreoOrigen = new System.Windows.Forms.Label();
            this.textCorreoOrigen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbClave = new System.Windows.Forms.Label();
            this.textClave = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbCorreoDestino = new System.Windows.Forms.Label();
            this.textCorreoDestino = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbServidor = new System.Windows.Forms.Label();
            this.textServidor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbPuerto = new System.Windows.Forms.Label();
            this.textPuerto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.btnCerrar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbCorreoOrigen
            // 
            this.lbCorreoOrigen.Location = new System.Drawing.Point(12, 18);
            this.lbCorreoOrigen.Name = "lbCorreoOrigen";
            this.lbCorreoOrigen.Size = new System.Drawing.Size(140, 20);
            this.lbCorreoOrigen.Text = "Correo de envío";
            // 
            // textCorreoOrigen
            // 
            this.textCorreoOrigen.Border.Class = "TextBoxBorder";
            this.textCorreoOrigen.Location = new System.Drawing.Point(157, 15);
            this.textCorreoOrigen.Name = "textCorreoOrigen";
            this.textCorreoOrigen.Size = new System.Drawing.Size(280, 20);
            this.textCorreoOrigen.TabIndex = 0;
            // 
            // lbClave
            // 
            this.lbClave.Location = new System.Drawing.Point(12, 46);
            this.lbClave.Name = "lbClave";
            this.lbClave.Size = new System.Drawing.Size(140, 20);
            this.lbClave.Text = "Contraseña";
            // 
            // textClave
            // 
            this.textClave.Border.Class = "TextBoxBorder";
            this.textClave.Location = new System.Drawing.Point(157, 43);
            this.textClave.Name = "textClave";
            this.textClave.Size = new System.Drawing.Size(280, 20);
            this.textClave.TabIndex = 1;
            this.textClave.PasswordChar = '*';
            // 
            // lbCorreoDestino
            // 
            this.lbCorreoDestino.Location = new System.Drawing.Point(12, 74);
            this.lbCorreoDestino.Name = "lbCorreoDestino";
            this.lbCorreoDestino.Size = new System.Drawing.Size(140, 20);
            this.lbCorreoDestino.Text = "Correo de destino";
            // 
            // textCorreoDestino
            // 
            this.textCorreoDestino.Border.Class = "TextBoxBorder";
            this.textCorreoDestino.Location = new System.Drawing.Point(157, 71);
            this.textCorreoDestino.Name = "textCorreoDestino";
            this.textCorreoDestino.Size = new System.Drawing.Size(280, 20);
            this.textCorreoDestino.TabIndex = 2;
            // 
            // lbServidor
            // 
            this.lbServidor.Location = new System.Drawing.Point(12, 102);
            this.lbServidor.Name = "lbServidor";
            this.lbServidor.Size = new System.Drawing.Size(140, 20);
            this.lbServidor.Text = "Servidor SMTP";
            // 
            // textServidor
            // 
            this.textServidor.Border.Class = "TextBoxBorder";
            this.textServidor.Location = new System.Drawing.Point(157, 99);
            this.textServidor.Name = "textServidor";
            this.textServidor.Size = new System.Drawing.Size(280, 20);
            this.textServidor.TabIndex = 3;
            // 
            // lbPuerto
            // 
            this.lbPuerto.Location = new System.Drawing.Point(12, 130);
            this.lbPuerto.Name = "lbPuerto";
            this.lbPuerto.Size = new System.Drawing.Size(140, 20);
            this.lbPuerto.Text = "Puerto";
            // 
            // textPuerto
            // 
            this.textPuerto.Border.Class = "TextBoxBorder";
            this.textPuerto.Location = new System.Drawing.Point(157, 127);
            this.textPuerto.Name = "textPuerto";
            this.textPuerto.Size = new System.Drawing.Size(280, 20);
            this.textPuerto.TabIndex = 4;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(245, 150);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 28);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(345, 150);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(90, 28);
            this.btnCerrar.TabIndex = 6;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // FormConfigCorreo
            // 
            this.ClientSize = new System.Drawing.Size(460, 190);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.textPuerto);
            this.Controls.Add(this.lbPuerto);
            this.Controls.Add(this.textServidor);
            this.Controls.Add(this.lbServidor);
            this.Controls.Add(this.textCorreoDestino);
            this.Controls.Add(this.lbCorreoDestino);
            this.Controls.Add(this.textClave);
            this.Controls.Add(this.lbClave);
            this.Controls.Add(this.textCorreoOrigen);
            this.Controls.Add(this.lbCorreoOrigen);
            this.Name = "FormConfigCorreo";
            this.Text = "Correo de Envío";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCorreoOrigen;
        private DevComponents.DotNetBar.Controls.TextBoxX textCorreoOrigen;
        private System.Windows.Forms.Label lbClave;
        private DevComponents.DotNetBar.Controls.TextBoxX textClave;
        private System.Windows.Forms.Label lbCorreoDestino;
        private DevComponents.DotNetBar.Controls.TextBoxX textCorreoDestino;
        private System.Windows.Forms.Label lbServidor;
        private DevComponents.DotNetBar.Controls.TextBoxX textServidor;
        private System.Windows.Forms.Label lbPuerto;
        private DevComponents.DotNetBar.Controls.TextBoxX textPuerto;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.ButtonX btnCerrar;
    }
}
