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
            this.labelDestino = new System.Windows.Forms.Label();
            this.gbTipo = new System.Windows.Forms.GroupBox();
            this.rbRecordatorioLentes = new System.Windows.Forms.RadioButton();
            this.rbPendientePago = new System.Windows.Forms.RadioButton();
            this.rbPromociones = new System.Windows.Forms.RadioButton();
            this.rbRecordatorioCita = new System.Windows.Forms.RadioButton();
            this.cbPlantilla = new System.Windows.Forms.ComboBox();
            this.textMensaje = new System.Windows.Forms.TextBox();
            this.btnEnviar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.gbTipo.SuspendLayout();
            this.SuspendLayout();
            this.labelDestino.AutoSize = true;
            this.labelDestino.Location = new System.Drawing.Point(12, 12);
            this.labelDestino.Name = "labelDestino";
            this.gbTipo.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbRecordatorioLentes, this.rbPendientePago,
                this.rbPromociones, this.rbRecordatorioCita });
            this.gbTipo.Location = new System.Drawing.Point(12, 34);
            this.gbTipo.Name = "gbTipo";
            this.gbTipo.Size = new System.Drawing.Size(440, 70);
            this.gbTipo.Text = "Tipo de mensaje";
            this.rbRecordatorioLentes.AutoSize = true;
            this.rbRecordatorioLentes.Location = new System.Drawing.Point(10, 20);
            this.rbRecordatorioLentes.Name = "rbRecordatorioLentes";
            this.rbRecordatorioLentes.Text = "Lentes listos";
            this.rbRecordatorioLentes.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            this.rbPendientePago.AutoSize = true;
            this.rbPendientePago.Location = new System.Drawing.Point(220, 20);
            this.rbPendientePago.Name = "rbPendientePago";
            this.rbPendientePago.Text = "Pendiente de pago";
            this.rbPendientePago.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            this.rbPromociones.AutoSize = true;
            this.rbPromociones.Location = new System.Drawing.Point(10, 44);
            this.rbPromociones.Name = "rbPromociones";
            this.rbPromociones.Text = "Promociones";
            this.rbPromociones.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            this.rbRecordatorioCita.AutoSize = true;
            this.rbRecordatorioCita.Location = new System.Drawing.Point(220, 44);
            this.rbRecordatorioCita.Name = "rbRecordatorioCita";
            this.rbRecordatorioCita.Text = "Recordatorio de cita";
            this.rbRecordatorioCita.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            this.cbPlantilla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlantilla.Location = new System.Drawing.Point(12, 112);
            this.cbPlantilla.Name = "cbPlantilla";
            this.cbPlantilla.Size = new System.Drawing.Size(440, 21);
            this.cbPlantilla.SelectionChangeCommitted += new System.EventHandler(this.cbPlantilla_SelectionChangeCommitted);
            this.textMensaje.Location = new System.Drawing.Point(12, 140);
            this.textMensaje.Multiline = true;
            this.textMensaje.Name = "textMensaje";
            this.textMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textMensaje.Size = new System.Drawing.Size(440, 120);
            this.btnEnviar.Location = new System.Drawing.Point(272, 270);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(85, 28);
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(367, 270);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 28);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(465, 310);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelDestino, this.gbTipo, this.cbPlantilla, this.textMensaje,
                this.btnEnviar, this.btnCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormWhatsAppExpress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enviar WhatsApp";
            this.Load += new System.EventHandler(this.FormWhatsAppExpress_Load);
            this.gbTipo.ResumeLayout(false);
            this.gbTipo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDestino;
        private System.Windows.Forms.GroupBox gbTipo;
        public System.Windows.Forms.RadioButton rbRecordatorioLentes;
        public System.Windows.Forms.RadioButton rbPendientePago;
        public System.Windows.Forms.RadioButton rbPromociones;
        public System.Windows.Forms.RadioButton rbRecordatorioCita;
        private System.Windows.Forms.ComboBox cbPlantilla;
        private System.Windows.Forms.TextBox textMensaje;
        private DevComponents.DotNetBar.ButtonX btnEnviar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
    }
}
