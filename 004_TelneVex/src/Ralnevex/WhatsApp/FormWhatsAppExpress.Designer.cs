namespace Ralnevex.WhatsApp
{
    partial class FormWhatsAppExpress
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
            this.rbRecordatorioLentes = new System.Windows.Forms.RadioButton();
            this.rbPendientePago = new System.Windows.Forms.RadioButton();
            this.rbPromociones = new System.Windows.Forms.RadioButton();
            this.rbRecordatorioCita = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "FormWhatsAppExpress";
            this.Text = "WhatsApp";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.RadioButton rbRecordatorioLentes;
        public System.Windows.Forms.RadioButton rbPendientePago;
        public System.Windows.Forms.RadioButton rbPromociones;
        public System.Windows.Forms.RadioButton rbRecordatorioCita;
    }
}
