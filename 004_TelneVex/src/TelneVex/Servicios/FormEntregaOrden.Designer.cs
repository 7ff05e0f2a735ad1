namespace TelneVex.Servicios
{
    partial class FormEntregaOrden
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
            this.labelSaldo = new System.Windows.Forms.Label();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.labelObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new System.Windows.Forms.TextBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelSaldo.AutoSize = true;
            this.labelSaldo.Location = new System.Drawing.Point(12, 12);
            this.labelSaldo.Name = "labelSaldo";
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.Items.AddRange(new object[] { "01 PENDIENTE", "02 ENTREGADO" });
            this.cbEstado.Location = new System.Drawing.Point(12, 36);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(150, 21);
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(170, 36);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(110, 20);
            this.labelObservacion.AutoSize = true;
            this.labelObservacion.Location = new System.Drawing.Point(12, 68);
            this.labelObservacion.Text = "Observación";
            this.textObservacion.Location = new System.Drawing.Point(90, 65);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(190, 20);
            this.btnGuardar.Location = new System.Drawing.Point(195, 96);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(85, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(295, 136);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelSaldo, this.cbEstado, this.dtpFecha, this.labelObservacion,
                this.textObservacion, this.btnGuardar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEntregaOrden";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Estado de Entrega";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSaldo;
        private System.Windows.Forms.ComboBox cbEstado;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label labelObservacion;
        private System.Windows.Forms.TextBox textObservacion;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
