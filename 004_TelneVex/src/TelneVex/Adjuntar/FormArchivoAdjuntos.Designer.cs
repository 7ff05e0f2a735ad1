namespace TelneVex.Adjuntar
{
    partial class FormArchivoAdjuntos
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
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "FormArchivoAdjuntos";
            this.Text = "Archivos Adjuntos";
            this.ResumeLayout(false);
        }
    }
}
