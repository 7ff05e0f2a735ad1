namespace Ralnevex.Ventas
{
    partial class FormAbrirCajaChica
    {
        private void InitializeComponent()
        {
            this.lbCaja = new System.Windows.Forms.Label();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMonto = new System.Windows.Forms.Label();
            this.numMonto = new System.Windows.Forms.NumericUpDown();
            this.lbObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridMonedas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAbrir = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMonedas)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCaja
            // 
            this.lbCaja.Location = new System.Drawing.Point(12, 15);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(100, 20);
            this.lbCaja.Text = "Caja";
            // 
            // cbCaja
            // 
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(115, 12);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(220, 21);
            this.cbCaja.TabIndex = 0;
            // 
            // lbMonto
            // 
            this.lbMonto.Location = new System.Drawing.Point(12, 44);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(100, 20);
            this.lbMonto.Text = "Monto de apertura";
            // 
            // numMonto
            // 
            this.numMonto.DecimalPlaces = 2;
            this.numMonto.Location = new System.Drawing.Point(115, 41);
            this.numMonto.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numMonto.Name = "numMonto";
            this.numMonto.Size = new System.Drawing.Size(120, 20);
            this.numMonto.TabIndex = 1;
            // 
            // lbObservacion
            // 
            this.lbObservacion.Location = new System.Drawing.Point(12, 72);
            this.lbObservacion.Name = "lbObservacion";
            this.lbObservacion.Size = new System.Drawing.Size(100, 20);
            this.lbObservacion.Text = "Observación";
            // 
            // textObservacion
            // 
            this.textObservacion.Location = new System.Drawing.Point(115, 69);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(220, 20);
            this.textObservacion.TabIndex = 2;
            // 
            // dataGridMonedas
            // 
            this.dataGridMonedas.AllowUserToAddRows = false;
            this.dataGridMonedas.Location = new System.Drawing.Point(12, 98);
            this.dataGridMonedas.Name = "dataGridMonedas";
            this.dataGridMonedas.Size = new System.Drawing.Size(323, 90);
            this.dataGridMonedas.TabIndex = 3;
            // 
            // btnAbrir
            // 
            this.btnAbrir.Location = new System.Drawing.Point(235, 198);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(100, 28);
            this.btnAbrir.TabIndex = 4;
            this.btnAbrir.Text = "Abrir Caja";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // FormAbrirCajaChica
            // 
            this.ClientSize = new System.Drawing.Size(347, 238);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbCaja, this.cbCaja, this.lbMonto, this.numMonto,
                this.lbObservacion, this.textObservacion, this.dataGridMonedas, this.btnAbrir });
            this.Name = "FormAbrirCajaChica";
            this.Text = "Apertura de Caja";
            this.Load += new System.EventHandler(this.FormAbrirCajaChica_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMonedas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private System.Windows.Forms.Label lbMonto;
        private System.Windows.Forms.NumericUpDown numMonto;
        private System.Windows.Forms.Label lbObservacion;
        private DevComponents.DotNetBar.Controls.TextBoxX textObservacion;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridMonedas;
        private DevComponents.DotNetBar.ButtonX btnAbrir;
    }
}
