namespace TelneVex.Ventas
{
    partial class FormFacturar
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
            this.labelVenta = new System.Windows.Forms.Label();
            this.labelCliente = new System.Windows.Forms.Label();
            this.cbDocumento = new System.Windows.Forms.ComboBox();
            this.textSerie = new System.Windows.Forms.TextBox();
            this.textNro = new System.Windows.Forms.TextBox();
            this.btnFacturar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelVenta.AutoSize = true;
            this.labelVenta.Location = new System.Drawing.Point(12, 12);
            this.labelVenta.Name = "labelVenta";
            this.labelCliente.AutoSize = true;
            this.labelCliente.Location = new System.Drawing.Point(12, 34);
            this.labelCliente.Name = "labelCliente";
            this.cbDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumento.Location = new System.Drawing.Point(12, 60);
            this.cbDocumento.Name = "cbDocumento";
            this.cbDocumento.Size = new System.Drawing.Size(150, 21);
            this.cbDocumento.SelectedIndexChanged += new System.EventHandler(this.cbDocumento_SelectedIndexChanged);
            this.textSerie.Location = new System.Drawing.Point(170, 60);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(55, 20);
            this.textNro.Location = new System.Drawing.Point(230, 60);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(90, 20);
            this.btnFacturar.Location = new System.Drawing.Point(235, 92);
            this.btnFacturar.Name = "btnFacturar";
            this.btnFacturar.Size = new System.Drawing.Size(85, 28);
            this.btnFacturar.Text = "Facturar";
            this.btnFacturar.Click += new System.EventHandler(this.btnFacturar_Click);
            this.ClientSize = new System.Drawing.Size(335, 132);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelVenta, this.labelCliente, this.cbDocumento, this.textSerie,
                this.textNro, this.btnFacturar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormFacturar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Facturar Venta";
            this.Load += new System.EventHandler(this.FormFacturar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelVenta;
        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.ComboBox cbDocumento;
        private System.Windows.Forms.TextBox textSerie;
        private System.Windows.Forms.TextBox textNro;
        private DevComponents.DotNetBar.ButtonX btnFacturar;
    }
}
