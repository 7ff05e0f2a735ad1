namespace TelneVex.Mantenimiento
{
    partial class FormManTipoTarjeta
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
            this.Name = "FormManTipoTarjeta";
            this.Text = "Tipo Tarjeta";
            this.ResumeLayout(false);
        }
    }
}
