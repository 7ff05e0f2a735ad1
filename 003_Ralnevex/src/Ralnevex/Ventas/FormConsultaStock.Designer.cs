namespace Ralnevex.Ventas
{
    partial class FormConsultaStock
    {
        private void InitializeComponent()
        {
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkConStock = new System.Windows.Forms.CheckBox();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridAlmacenes = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlmacenes)).BeginInit();
            this.SuspendLayout();
            // 
            // textBuscar
            // 
            this.textBuscar.Location = new System.Drawing.Point(12, 12);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.textBuscar.TabIndex = 0;
            // 
            // checkConStock
            // 
            this.checkConStock.Location = new System.Drawing.Point(320, 12);
            this.checkConStock.Name = "checkConStock";
            this.checkConStock.Size = new System.Drawing.Size(110, 20);
            this.checkConStock.TabIndex = 1;
            this.checkConStock.Text = "Solo con stock";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(435, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 24);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(640, 220);
            this.dataGrid.TabIndex = 3;
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            // 
            // dataGridAlmacenes
            // 
            this.dataGridAlmacenes.AllowUserToAddRows = false;
            this.dataGridAlmacenes.Location = new System.Drawing.Point(12, 270);
            this.dataGridAlmacenes.Name = "dataGridAlmacenes";
            this.dataGridAlmacenes.ReadOnly = true;
            this.dataGridAlmacenes.Size = new System.Drawing.Size(640, 120);
            this.dataGridAlmacenes.TabIndex = 4;
            // 
            // FormConsultaStock
            // 
            this.ClientSize = new System.Drawing.Size(664, 402);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBuscar, this.checkConStock, this.btnBuscar, this.dataGrid,
                this.dataGridAlmacenes });
            this.Name = "FormConsultaStock";
            this.Text = "Consultar Stock";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAlmacenes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private System.Windows.Forms.CheckBox checkConStock;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridAlmacenes;
    }
}
