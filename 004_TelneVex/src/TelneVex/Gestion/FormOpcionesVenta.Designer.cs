namespace TelneVex.Gestion
{
    partial class FormOpcionesVenta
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
            this.btnGuardarImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.btnEnviarCaja = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.btnGuardarImprimir.Location = new System.Drawing.Point(12, 12);
            this.btnGuardarImprimir.Name = "btnGuardarImprimir";
            this.btnGuardarImprimir.Size = new System.Drawing.Size(120, 40);
            this.btnGuardarImprimir.Tag = "1";
            this.btnGuardarImprimir.Text = "Guardar e Imprimir";
            this.btnGuardarImprimir.Click += new System.EventHandler(this.btnOpcion_Click);
            this.btnGuardar.Location = new System.Drawing.Point(140, 12);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(120, 40);
            this.btnGuardar.Tag = "2";
            this.btnGuardar.Text = "Solo Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnOpcion_Click);
            this.btnEnviarCaja.Location = new System.Drawing.Point(268, 12);
            this.btnEnviarCaja.Name = "btnEnviarCaja";
            this.btnEnviarCaja.Size = new System.Drawing.Size(120, 40);
            this.btnEnviarCaja.Tag = "3";
            this.btnEnviarCaja.Text = "Enviar a Caja";
            this.btnEnviarCaja.Click += new System.EventHandler(this.btnOpcion_Click);
            this.ClientSize = new System.Drawing.Size(400, 64);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnGuardarImprimir, this.btnGuardar, this.btnEnviarCaja });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormOpcionesVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Guardar Venta";
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnGuardarImprimir;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.ButtonX btnEnviarCaja;
    }
}
