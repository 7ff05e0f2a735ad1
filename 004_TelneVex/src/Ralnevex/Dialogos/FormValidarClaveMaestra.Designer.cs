namespace Ralnevex.Dialogos
{
    partial class FormValidarClaveMaestra
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelClave = new System.Windows.Forms.Label();
            this.textClave = new System.Windows.Forms.TextBox();
            this.btnAceptar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelClave.AutoSize = true;
            this.labelClave.Location = new System.Drawing.Point(12, 15);
            this.labelClave.Text = "Clave maestra";
            this.textClave.Location = new System.Drawing.Point(100, 12);
            this.textClave.Name = "textClave";
            this.textClave.PasswordChar = '*';
            this.textClave.Size = new System.Drawing.Size(150, 20);
            this.btnAceptar.Location = new System.Drawing.Point(165, 42);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(85, 28);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(265, 82);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelClave, this.textClave, this.btnAceptar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormValidarClaveMaestra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clave Maestra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelClave;
        private System.Windows.Forms.TextBox textClave;
        private DevComponents.DotNetBar.ButtonX btnAceptar;
    }
}
