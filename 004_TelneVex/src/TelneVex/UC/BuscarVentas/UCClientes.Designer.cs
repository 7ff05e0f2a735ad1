namespace TelneVex.UC.BuscarVentas
{
    partial class UCClientes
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
            this.labelCliente = new System.Windows.Forms.Label();
            this.textCliente = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.labelCliente.AutoSize = true;
            this.labelCliente.Location = new System.Drawing.Point(4, 6);
            this.labelCliente.Text = "Cliente";
            this.textCliente.Location = new System.Drawing.Point(4, 24);
            this.textCliente.Name = "textCliente";
            this.textCliente.Size = new System.Drawing.Size(300, 20);
            this.textCliente.TextChanged += new System.EventHandler(this.textCliente_TextChanged);
            this.textCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textCliente_KeyDown);
            this.Controls.Add(this.labelCliente);
            this.Controls.Add(this.textCliente);
            this.Name = "UCClientes";
            this.Size = new System.Drawing.Size(320, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.TextBox textCliente;
    }
}
