namespace Ralnevex.Almacen
{
    partial class FormAtencionPedidos
    {
        private void InitializeComponent()
        {
            this.labelDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.labelHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.btnAtender = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridDetalle = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).BeginInit();
            this.SuspendLayout();
            // labelDesde
            this.labelDesde.Location = new System.Drawing.Point(12, 12);
            this.labelDesde.Name = "labelDesde";
            this.labelDesde.Size = new System.Drawing.Size(45, 20);
            this.labelDesde.Text = "Desde";
            // dtpDesde
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(60, 12);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            // labelHasta
            this.labelHasta.Location = new System.Drawing.Point(185, 12);
            this.labelHasta.Name = "labelHasta";
            this.labelHasta.Size = new System.Drawing.Size(45, 20);
            this.labelHasta.Text = "Hasta";
            // dtpHasta
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(235, 12);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            // btnBuscar
            this.btnBuscar.Location = new System.Drawing.Point(360, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 24);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // btnAtender
            this.btnAtender.Location = new System.Drawing.Point(445, 10);
            this.btnAtender.Name = "btnAtender";
            this.btnAtender.Size = new System.Drawing.Size(80, 24);
            this.btnAtender.Text = "Atender";
            this.btnAtender.Click += new System.EventHandler(this.btnAtender_Click);
            // dataGrid
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 240);
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            // dataGridDetalle
            this.dataGridDetalle.AllowUserToAddRows = false;
            this.dataGridDetalle.ReadOnly = true;
            this.dataGridDetalle.AllowUserToDeleteRows = false;
            this.dataGridDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridDetalle.MultiSelect = false;
            this.dataGridDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridDetalle.Location = new System.Drawing.Point(12, 290);
            this.dataGridDetalle.Name = "dataGridDetalle";
            this.dataGridDetalle.Size = new System.Drawing.Size(736, 158);
            // FormAtencionPedidos
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.labelDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.labelHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.btnAtender);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.dataGridDetalle);
            this.Name = "FormAtencionPedidos";
            this.Text = "Atención de Pedidos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private DevComponents.DotNetBar.LabelX labelHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.ButtonX btnAtender;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridDetalle;
    }
}
