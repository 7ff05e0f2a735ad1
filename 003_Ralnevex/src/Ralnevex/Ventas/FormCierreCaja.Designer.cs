namespace Ralnevex.Ventas
{
    partial class FormCierreCaja
    {
        private void InitializeComponent()
        {
            this.labelCaja = new System.Windows.Forms.Label();
            this.dataGridTipo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridFormaPago = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbEfectivoCaja = new System.Windows.Forms.Label();
            this.textEfectivoCaja = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbEfectivo = new System.Windows.Forms.Label();
            this.numEfectivo = new System.Windows.Forms.NumericUpDown();
            this.lbObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCerrar = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnEnviar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEfectivo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCaja
            // 
            this.labelCaja.Location = new System.Drawing.Point(12, 12);
            this.labelCaja.Name = "labelCaja";
            this.labelCaja.Size = new System.Drawing.Size(600, 20);
            this.labelCaja.Text = "No tiene una caja abierta";
            // 
            // dataGridTipo
            // 
            this.dataGridTipo.AllowUserToAddRows = false;
            this.dataGridTipo.Location = new System.Drawing.Point(12, 38);
            this.dataGridTipo.Name = "dataGridTipo";
            this.dataGridTipo.ReadOnly = true;
            this.dataGridTipo.Size = new System.Drawing.Size(340, 180);
            this.dataGridTipo.TabIndex = 0;
            // 
            // dataGridFormaPago
            // 
            this.dataGridFormaPago.AllowUserToAddRows = false;
            this.dataGridFormaPago.Location = new System.Drawing.Point(360, 38);
            this.dataGridFormaPago.Name = "dataGridFormaPago";
            this.dataGridFormaPago.ReadOnly = true;
            this.dataGridFormaPago.Size = new System.Drawing.Size(252, 180);
            this.dataGridFormaPago.TabIndex = 1;
            // 
            // lbEfectivoCaja
            // 
            this.lbEfectivoCaja.Location = new System.Drawing.Point(12, 230);
            this.lbEfectivoCaja.Name = "lbEfectivoCaja";
            this.lbEfectivoCaja.Size = new System.Drawing.Size(120, 20);
            this.lbEfectivoCaja.Text = "Efectivo en caja";
            // 
            // textEfectivoCaja
            // 
            this.textEfectivoCaja.Location = new System.Drawing.Point(135, 227);
            this.textEfectivoCaja.Name = "textEfectivoCaja";
            this.textEfectivoCaja.ReadOnly = true;
            this.textEfectivoCaja.Size = new System.Drawing.Size(100, 20);
            this.textEfectivoCaja.TabIndex = 2;
            // 
            // lbEfectivo
            // 
            this.lbEfectivo.Location = new System.Drawing.Point(250, 230);
            this.lbEfectivo.Name = "lbEfectivo";
            this.lbEfectivo.Size = new System.Drawing.Size(100, 20);
            this.lbEfectivo.Text = "Efectivo contado";
            // 
            // numEfectivo
            // 
            this.numEfectivo.DecimalPlaces = 2;
            this.numEfectivo.Location = new System.Drawing.Point(352, 227);
            this.numEfectivo.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numEfectivo.Name = "numEfectivo";
            this.numEfectivo.Size = new System.Drawing.Size(100, 20);
            this.numEfectivo.TabIndex = 3;
            // 
            // lbObservacion
            // 
            this.lbObservacion.Location = new System.Drawing.Point(12, 258);
            this.lbObservacion.Name = "lbObservacion";
            this.lbObservacion.Size = new System.Drawing.Size(120, 20);
            this.lbObservacion.Text = "Observación";
            // 
            // textObservacion
            // 
            this.textObservacion.Location = new System.Drawing.Point(135, 255);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(477, 20);
            this.textObservacion.TabIndex = 4;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(300, 288);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(100, 28);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "Cerrar Caja";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(406, 288);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Location = new System.Drawing.Point(512, 288);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(100, 28);
            this.btnEnviar.TabIndex = 7;
            this.btnEnviar.Text = "Enviar Correo";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // FormCierreCaja
            // 
            this.ClientSize = new System.Drawing.Size(624, 328);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelCaja, this.dataGridTipo, this.dataGridFormaPago,
                this.lbEfectivoCaja, this.textEfectivoCaja, this.lbEfectivo, this.numEfectivo, this.lbObservacion, this.textObservacion,
                this.btnCerrar, this.btnImprimir, this.btnEnviar });
            this.Name = "FormCierreCaja";
            this.Text = "Cierre de Caja";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEfectivo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelCaja;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridTipo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridFormaPago;
        private System.Windows.Forms.Label lbEfectivoCaja;
        private DevComponents.DotNetBar.Controls.TextBoxX textEfectivoCaja;
        private System.Windows.Forms.Label lbEfectivo;
        private System.Windows.Forms.NumericUpDown numEfectivo;
        private System.Windows.Forms.Label lbObservacion;
        private DevComponents.DotNetBar.Controls.TextBoxX textObservacion;
        private DevComponents.DotNetBar.ButtonX btnCerrar;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.ButtonX btnEnviar;
    }
}
