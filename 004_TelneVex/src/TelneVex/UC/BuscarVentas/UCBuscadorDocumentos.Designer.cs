namespace TelneVex.UC.BuscarVentas
{
    partial class UCBuscadorDocumentos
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
            this.labelSerie = new System.Windows.Forms.Label();
            this.textSerie = new System.Windows.Forms.TextBox();
            this.labelDocumento = new System.Windows.Forms.Label();
            this.textDocumento = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.labelSerie.AutoSize = true;
            this.labelSerie.Location = new System.Drawing.Point(4, 6);
            this.labelSerie.Text = "Serie";
            this.textSerie.Location = new System.Drawing.Point(4, 24);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(70, 20);
            this.textSerie.TextChanged += new System.EventHandler(this.texto_TextChanged);
            this.labelDocumento.AutoSize = true;
            this.labelDocumento.Location = new System.Drawing.Point(84, 6);
            this.labelDocumento.Text = "Número de documento";
            this.textDocumento.Location = new System.Drawing.Point(84, 24);
            this.textDocumento.Name = "textDocumento";
            this.textDocumento.Size = new System.Drawing.Size(150, 20);
            this.textDocumento.TextChanged += new System.EventHandler(this.texto_TextChanged);
            this.Controls.Add(this.labelSerie);
            this.Controls.Add(this.textSerie);
            this.Controls.Add(this.labelDocumento);
            this.Controls.Add(this.textDocumento);
            this.Name = "UCBuscadorDocumentos";
            this.Size = new System.Drawing.Size(250, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSerie;
        private System.Windows.Forms.TextBox textSerie;
        private System.Windows.Forms.Label labelDocumento;
        private System.Windows.Forms.TextBox textDocumento;
    }
}
