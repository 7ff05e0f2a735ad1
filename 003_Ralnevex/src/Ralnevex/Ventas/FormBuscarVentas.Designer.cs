namespace Ralnevex.Ventas
{
    partial class FormBuscarVentas
    {
        private void InitializeComponent()
        {
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.lbCliente = new System.Windows.Forms.Label();
            this.textCliente = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDocumento = new System.Windows.Forms.Label();
            this.textDocumento = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkAnuladas = new System.Windows.Forms.CheckBox();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnDetalle = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnAnular = new DevComponents.DotNetBar.ButtonX();
            this.dataGridDetalle = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(12, 12);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(95, 20);
            this.dtpDesde.TabIndex = 0;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(112, 12);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(95, 20);
            this.dtpHasta.TabIndex = 1;
            // 
            // lbCliente
            // 
            this.lbCliente.Location = new System.Drawing.Point(215, 15);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(45, 20);
            this.lbCliente.Text = "Cliente";
            // 
            // textCliente
            // 
            this.textCliente.Location = new System.Drawing.Point(262, 12);
            this.textCliente.Name = "textCliente";
            this.textCliente.Size = new System.Drawing.Size(150, 20);
            this.textCliente.TabIndex = 2;
            // 
            // lbDocumento
            // 
            this.lbDocumento.Location = new System.Drawing.Point(420, 15);
            this.lbDocumento.Name = "lbDocumento";
            this.lbDocumento.Size = new System.Drawing.Size(65, 20);
            this.lbDocumento.Text = "Documento";
            // 
            // textDocumento
            // 
            this.textDocumento.Location = new System.Drawing.Point(487, 12);
            this.textDocumento.Name = "textDocumento";
            this.textDocumento.Size = new System.Drawing.Size(110, 20);
            this.textDocumento.TabIndex = 3;
            // 
            // checkAnuladas
            // 
            this.checkAnuladas.Location = new System.Drawing.Point(605, 12);
            this.checkAnuladas.Name = "checkAnuladas";
            this.checkAnuladas.Size = new System.Drawing.Size(80, 20);
            this.checkAnuladas.TabIndex = 4;
            this.checkAnuladas.Text = "Anuladas";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(690, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 24);
            this.btnBuscar.TabIndex = 5;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(758, 250);
            this.dataGrid.TabIndex = 6;
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetalle.Location = new System.Drawing.Point(12, 300);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(90, 26);
            this.btnDetalle.TabIndex = 7;
            this.btnDetalle.Text = "Ver Detalle";
            this.btnDetalle.Click += new System.EventHandler(this.btnDetalle_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimir.Location = new System.Drawing.Point(108, 300);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 26);
            this.btnImprimir.TabIndex = 8;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnular.Location = new System.Drawing.Point(204, 300);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(90, 26);
            this.btnAnular.TabIndex = 9;
            this.btnAnular.Text = "Anular";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // dataGridDetalle
            // 
            this.dataGridDetalle.AllowUserToAddRows = false;
            this.dataGridDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridDetalle.Location = new System.Drawing.Point(12, 334);
            this.dataGridDetalle.Name = "dataGridDetalle";
            this.dataGridDetalle.ReadOnly = true;
            this.dataGridDetalle.Size = new System.Drawing.Size(758, 120);
            this.dataGridDetalle.TabIndex = 10;
            // 
            // FormBuscarVentas
            // 
            this.ClientSize = new System.Drawing.Size(782, 466);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtpDesde, this.dtpHasta, this.lbCliente, this.textCliente,
                this.lbDocumento, this.textDocumento, this.checkAnuladas, this.btnBuscar, this.dataGrid, this.btnDetalle, this.btnImprimir,
                this.btnAnular, this.dataGridDetalle });
            this.Name = "FormBuscarVentas";
            this.Text = "Buscar Ventas";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Label lbCliente;
        private DevComponents.DotNetBar.Controls.TextBoxX textCliente;
        private System.Windows.Forms.Label lbDocumento;
        private DevComponents.DotNetBar.Controls.TextBoxX textDocumento;
        private System.Windows.Forms.CheckBox checkAnuladas;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.ButtonX btnDetalle;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.ButtonX btnAnular;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridDetalle;
    }
}
