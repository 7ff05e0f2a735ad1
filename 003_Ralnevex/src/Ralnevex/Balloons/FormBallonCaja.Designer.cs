namespace Ralnevex.Balloons
{
    partial class FormBallonCaja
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
            this.labelMensaje = new System.Windows.Forms.Label();
            this.buttonApertura = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelMensaje
            // 
            this.labelMensaje.BackColor = System.Drawing.Color.Transparent;
            this.labelMensaje.Location = new System.Drawing.Point(8, 40);
            this.labelMensaje.Name = "labelMensaje";
            this.labelMensaje.Size = new System.Drawing.Size(244, 30);
            this.labelMensaje.Text = "La caja está cerrada. Aperture la caja para registrar ventas y operaciones.";
            // 
            // buttonApertura
            // 
            this.buttonApertura.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonApertura.Location = new System.Drawing.Point(162, 74);
            this.buttonApertura.Name = "buttonApertura";
            this.buttonApertura.Size = new System.Drawing.Size(90, 24);
            this.buttonApertura.Text = "Apertura";
            this.buttonApertura.Click += new System.EventHandler(this.buttonApertura_Click);
            // 
            // FormBallonCaja
            // 
            this.AutoClose = false;
            this.CaptionText = "CAJA CERRADA";
            this.ClientSize = new System.Drawing.Size(260, 106);
            this.Controls.Add(this.labelMensaje);
            this.Controls.Add(this.buttonApertura);
            this.Name = "FormBallonCaja";
            this.Style = DevComponents.DotNetBar.eBallonStyle.Alert;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelMensaje;
        private DevComponents.DotNetBar.ButtonX buttonApertura;
    }
}
