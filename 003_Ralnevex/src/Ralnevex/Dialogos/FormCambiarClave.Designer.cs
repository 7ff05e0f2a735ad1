namespace Ralnevex.Dialogos
{
    partial class FormCambiarClave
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
            this.lbClaveActual = new System.Windows.Forms.Label();
            this.textClaveActual = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbClaveNueva = new System.Windows.Forms.Label();
            this.textClaveNueva = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbConfirmar = new System.Windows.Forms.Label();
            this.textConfirmar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAceptar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbClaveActual
            // 
            this.lbClaveActual.Location = new System.Drawing.Point(12, 18);
            this.lbClaveActual.Name = "lbClaveActual";
            this.lbClaveActual.Size = new System.Drawing.Size(130, 20);
            this.lbClaveActual.Text = "Contraseña actual";
            // 
            // textClaveActual
            // 
            this.textClaveActual.Border.Class = "TextBoxBorder";
            this.textClaveActual.Location = new System.Drawing.Point(145, 15);
            this.textClaveActual.Name = "textClaveActual";
            this.textClaveActual.Size = new System.Drawing.Size(180, 20);
            this.textClaveActual.TabIndex = 0;
            this.textClaveActual.PasswordChar = '*';
            // 
            // lbClaveNueva
            // 
            this.lbClaveNueva.Location = new System.Drawing.Point(12, 46);
            this.lbClaveNueva.Name = "lbClaveNueva";
            this.lbClaveNueva.Size = new System.Drawing.Size(130, 20);
            this.lbClaveNueva.Text = "Nueva contraseña";
            // 
            // textClaveNueva
            // 
            this.textClaveNueva.Border.Class = "TextBoxBorder";
            this.textClaveNueva.Location = new System.Drawing.Point(145, 43);
            this.textClaveNueva.Name = "textClaveNueva";
            this.textClaveNueva.Size = new System.Drawing.Size(180, 20);
            this.textClaveNueva.TabIndex = 1;
            this.textClaveNueva.PasswordChar = '*';
            // 
            // lbConfirmar
            // 
            this.lbConfirmar.Location = new System.Drawing.Point(12, 74);
            this.lbConfirmar.Name = "lbConfirmar";
            this.lbConfirmar.Size = new System.Drawing.Size(130, 20);
            this.lbConfirmar.Text = "Confirme la nueva";
            // 
            // textConfirmar
            // 
            this.textConfirmar.Border.Class = "TextBoxBorder";
            this.textConfirmar.Location = new System.Drawing.Point(145, 71);
            this.textConfirmar.Name = "textConfirmar";
            this.textConfirmar.Size = new System.Drawing.Size(180, 20);
            this.textConfirmar.TabIndex = 2;
            this.textConfirmar.PasswordChar = '*';
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(135, 108);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(90, 28);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(235, 108);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 28);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FormCambiarClave
            // 
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.textConfirmar);
            this.Controls.Add(this.lbConfirmar);
            this.Controls.Add(this.textClaveNueva);
            this.Controls.Add(this.lbClaveNueva);
            this.Controls.Add(this.textClaveActual);
            this.Controls.Add(this.lbClaveActual);
            this.Name = "FormCambiarClave";
            this.Text = "Cambiar Contraseña";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbClaveActual;
        private DevComponents.DotNetBar.Controls.TextBoxX textClaveActual;
        private System.Windows.Forms.Label lbClaveNueva;
        private DevComponents.DotNetBar.Controls.TextBoxX textClaveNueva;
        private System.Windows.Forms.Label lbConfirmar;
        private DevComponents.DotNetBar.Controls.TextBoxX textConfirmar;
        private DevComponents.DotNetBar.ButtonX btnAceptar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
    }
}
