namespace Ralnevex.UtilForm
{
    partial class FormCobroRapido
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
            this.labelDocumento = new System.Windows.Forms.Label();
            this.labelMonto = new System.Windows.Forms.Label();
            this.textMonto = new System.Windows.Forms.TextBox();
            this.labelCaja = new System.Windows.Forms.Label();
            this.cbCaja = new System.Windows.Forms.ComboBox();
            this.labelFormaPago = new System.Windows.Forms.Label();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.btnCobrar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelDocumento.AutoSize = true;
            this.labelDocumento.Location = new System.Drawing.Point(12, 12);
            this.labelDocumento.Name = "labelDocumento";
            this.labelMonto.AutoSize = true;
            this.labelMonto.Location = new System.Drawing.Point(12, 41);
            this.labelMonto.Text = "Monto";
            this.textMonto.Location = new System.Drawing.Point(100, 38);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(100, 20);
            this.labelCaja.AutoSize = true;
            this.labelCaja.Location = new System.Drawing.Point(12, 67);
            this.labelCaja.Text = "Caja / Cuenta";
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(100, 64);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(220, 21);
            this.labelFormaPago.AutoSize = true;
            this.labelFormaPago.Location = new System.Drawing.Point(12, 94);
            this.labelFormaPago.Text = "Forma de pago";
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(100, 91);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(220, 21);
            this.btnCobrar.Location = new System.Drawing.Point(140, 125);
            this.btnCobrar.Name = "btnCobrar";
            this.btnCobrar.Size = new System.Drawing.Size(85, 28);
            this.btnCobrar.Text = "Cobrar";
            this.btnCobrar.Click += new System.EventHandler(this.btnCobrar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(235, 125);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 28);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(335, 165);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelDocumento, this.labelMonto, this.textMonto, this.labelCaja,
                this.cbCaja, this.labelFormaPago, this.cbFormaPago, this.btnCobrar, this.btnCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormCobroRapido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cobro Rápido";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDocumento;
        private System.Windows.Forms.Label labelMonto;
        private System.Windows.Forms.TextBox textMonto;
        private System.Windows.Forms.Label labelCaja;
        private System.Windows.Forms.ComboBox cbCaja;
        private System.Windows.Forms.Label labelFormaPago;
        private System.Windows.Forms.ComboBox cbFormaPago;
        private DevComponents.DotNetBar.ButtonX btnCobrar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
    }
}
