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
            this.labelDescripcion = new System.Windows.Forms.Label();
            this.textDescripcion = new System.Windows.Forms.TextBox();
            this.labelPorcentaje = new System.Windows.Forms.Label();
            this.textPorcentaje = new System.Windows.Forms.TextBox();
            this.labelEstado = new System.Windows.Forms.Label();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.labelCuenta = new System.Windows.Forms.Label();
            this.cbCuenta = new System.Windows.Forms.ComboBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelDescripcion.AutoSize = true;
            this.labelDescripcion.Location = new System.Drawing.Point(12, 15);
            this.labelDescripcion.Text = "Descripción";
            this.textDescripcion.Location = new System.Drawing.Point(110, 12);
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.Size = new System.Drawing.Size(220, 20);
            this.labelPorcentaje.AutoSize = true;
            this.labelPorcentaje.Location = new System.Drawing.Point(12, 41);
            this.labelPorcentaje.Text = "Porcentaje (%)";
            this.textPorcentaje.Location = new System.Drawing.Point(110, 38);
            this.textPorcentaje.Name = "textPorcentaje";
            this.textPorcentaje.Size = new System.Drawing.Size(80, 20);
            this.textPorcentaje.Text = "0";
            this.labelEstado.AutoSize = true;
            this.labelEstado.Location = new System.Drawing.Point(12, 67);
            this.labelEstado.Text = "Estado";
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.Items.AddRange(new object[] { "HABILITADO", "DESHABILITADO" });
            this.cbEstado.Location = new System.Drawing.Point(110, 64);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(130, 21);
            this.labelCuenta.AutoSize = true;
            this.labelCuenta.Location = new System.Drawing.Point(12, 94);
            this.labelCuenta.Text = "Cuenta de abono";
            this.cbCuenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCuenta.Location = new System.Drawing.Point(110, 91);
            this.cbCuenta.Name = "cbCuenta";
            this.cbCuenta.Size = new System.Drawing.Size(220, 21);
            this.btnGuardar.Location = new System.Drawing.Point(150, 125);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(85, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(245, 125);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 28);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(345, 165);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelDescripcion, this.textDescripcion, this.labelPorcentaje,
                this.textPorcentaje, this.labelEstado, this.cbEstado, this.labelCuenta, this.cbCuenta, this.btnGuardar, this.btnCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormManTipoTarjeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipo Tarjeta";
            this.Load += new System.EventHandler(this.FormManTipoTarjeta_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDescripcion;
        private System.Windows.Forms.TextBox textDescripcion;
        private System.Windows.Forms.Label labelPorcentaje;
        private System.Windows.Forms.TextBox textPorcentaje;
        private System.Windows.Forms.Label labelEstado;
        private System.Windows.Forms.ComboBox cbEstado;
        private System.Windows.Forms.Label labelCuenta;
        private System.Windows.Forms.ComboBox cbCuenta;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
    }
}
