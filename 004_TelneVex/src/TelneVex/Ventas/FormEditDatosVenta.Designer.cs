namespace TelneVex.Ventas
{
    partial class FormEditDatosVenta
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
            this.labelFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.labelEntrega = new System.Windows.Forms.Label();
            this.dtpEntrega = new System.Windows.Forms.DateTimePicker();
            this.labelDocumento = new System.Windows.Forms.Label();
            this.textSerie = new System.Windows.Forms.TextBox();
            this.textNro = new System.Windows.Forms.TextBox();
            this.labelObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new System.Windows.Forms.TextBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelFecha.AutoSize = true;
            this.labelFecha.Location = new System.Drawing.Point(12, 15);
            this.labelFecha.Text = "Fecha";
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(110, 12);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(110, 20);
            this.labelEntrega.AutoSize = true;
            this.labelEntrega.Location = new System.Drawing.Point(12, 41);
            this.labelEntrega.Text = "Fecha de entrega";
            this.dtpEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEntrega.Location = new System.Drawing.Point(110, 38);
            this.dtpEntrega.Name = "dtpEntrega";
            this.dtpEntrega.Size = new System.Drawing.Size(110, 20);
            this.labelDocumento.AutoSize = true;
            this.labelDocumento.Location = new System.Drawing.Point(12, 67);
            this.labelDocumento.Text = "Serie - Número";
            this.textSerie.Location = new System.Drawing.Point(110, 64);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(55, 20);
            this.textNro.Location = new System.Drawing.Point(170, 64);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(100, 20);
            this.labelObservacion.AutoSize = true;
            this.labelObservacion.Location = new System.Drawing.Point(12, 93);
            this.labelObservacion.Text = "Observación";
            this.textObservacion.Location = new System.Drawing.Point(110, 90);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(250, 20);
            this.btnGuardar.Location = new System.Drawing.Point(275, 122);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(85, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(375, 162);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelFecha, this.dtpFecha, this.labelEntrega, this.dtpEntrega,
                this.labelDocumento, this.textSerie, this.textNro, this.labelObservacion, this.textObservacion, this.btnGuardar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormEditDatosVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label labelEntrega;
        private System.Windows.Forms.DateTimePicker dtpEntrega;
        private System.Windows.Forms.Label labelDocumento;
        private System.Windows.Forms.TextBox textSerie;
        private System.Windows.Forms.TextBox textNro;
        private System.Windows.Forms.Label labelObservacion;
        private System.Windows.Forms.TextBox textObservacion;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
