namespace Ralnevex.Ventas
{
    partial class FormFactVentIndividual
    {
        private void InitializeComponent()
        {
            this.lbCliente = new System.Windows.Forms.Label();
            this.textCliente = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscarCliente = new DevComponents.DotNetBar.ButtonX();
            this.dataGridVentas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbDocumento = new System.Windows.Forms.Label();
            this.cbDocumento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textSerie = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textNro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnFacturar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVentas)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCliente
            // 
            this.lbCliente.Location = new System.Drawing.Point(12, 15);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(80, 20);
            this.lbCliente.Text = "Cliente";
            // 
            // textCliente
            // 
            this.textCliente.Location = new System.Drawing.Point(95, 12);
            this.textCliente.Name = "textCliente";
            this.textCliente.ReadOnly = true;
            this.textCliente.Size = new System.Drawing.Size(330, 20);
            this.textCliente.TabIndex = 0;
            // 
            // btnBuscarCliente
            // 
            this.btnBuscarCliente.Location = new System.Drawing.Point(430, 11);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(30, 22);
            this.btnBuscarCliente.TabIndex = 1;
            this.btnBuscarCliente.Text = "...";
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            // 
            // dataGridVentas
            // 
            this.dataGridVentas.AllowUserToAddRows = false;
            this.dataGridVentas.Location = new System.Drawing.Point(12, 40);
            this.dataGridVentas.Name = "dataGridVentas";
            this.dataGridVentas.Size = new System.Drawing.Size(600, 220);
            this.dataGridVentas.TabIndex = 2;
            // 
            // lbDocumento
            // 
            this.lbDocumento.Location = new System.Drawing.Point(12, 273);
            this.lbDocumento.Name = "lbDocumento";
            this.lbDocumento.Size = new System.Drawing.Size(80, 20);
            this.lbDocumento.Text = "Comprobante";
            // 
            // cbDocumento
            // 
            this.cbDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumento.Location = new System.Drawing.Point(95, 270);
            this.cbDocumento.Name = "cbDocumento";
            this.cbDocumento.Size = new System.Drawing.Size(170, 21);
            this.cbDocumento.TabIndex = 3;
            this.cbDocumento.SelectedIndexChanged += new System.EventHandler(this.cbDocumento_SelectedIndexChanged);
            // 
            // textSerie
            // 
            this.textSerie.Location = new System.Drawing.Point(270, 270);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(55, 20);
            this.textSerie.TabIndex = 4;
            // 
            // textNro
            // 
            this.textNro.Location = new System.Drawing.Point(330, 270);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(95, 20);
            this.textNro.TabIndex = 5;
            // 
            // btnFacturar
            // 
            this.btnFacturar.Location = new System.Drawing.Point(512, 266);
            this.btnFacturar.Name = "btnFacturar";
            this.btnFacturar.Size = new System.Drawing.Size(100, 28);
            this.btnFacturar.TabIndex = 6;
            this.btnFacturar.Text = "Facturar";
            this.btnFacturar.Click += new System.EventHandler(this.btnFacturar_Click);
            // 
            // FormFactVentIndividual
            // 
            this.ClientSize = new System.Drawing.Size(624, 306);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbCliente, this.textCliente, this.btnBuscarCliente, this.dataGridVentas,
                this.lbDocumento, this.cbDocumento, this.textSerie, this.textNro, this.btnFacturar });
            this.Name = "FormFactVentIndividual";
            this.Text = "Facturas Múltiples";
            this.Load += new System.EventHandler(this.FormFactVentIndividual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVentas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCliente;
        private DevComponents.DotNetBar.Controls.TextBoxX textCliente;
        private DevComponents.DotNetBar.ButtonX btnBuscarCliente;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridVentas;
        private System.Windows.Forms.Label lbDocumento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDocumento;
        private DevComponents.DotNetBar.Controls.TextBoxX textSerie;
        private DevComponents.DotNetBar.Controls.TextBoxX textNro;
        private DevComponents.DotNetBar.ButtonX btnFacturar;
    }
}
