namespace TelneVex.Herramientas
{
    partial class FormExportacionCsv
    {
        private void InitializeComponent()
        {
            this.lbAlmacen = new DevComponents.DotNetBar.LabelX();
            this.cbAlmacen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnMostrar = new DevComponents.DotNetBar.ButtonX();
            this.btnExportar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.lbAlmacen.Location = new System.Drawing.Point(12, 12);
            this.lbAlmacen.Name = "lbAlmacen";
            this.lbAlmacen.Size = new System.Drawing.Size(60, 20);
            this.lbAlmacen.Text = "Almacén";
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.Location = new System.Drawing.Point(75, 10);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(200, 21);
            this.btnMostrar.Location = new System.Drawing.Point(290, 7);
            this.btnMostrar.Name = "btnMostrar";
            this.btnMostrar.Size = new System.Drawing.Size(85, 26);
            this.btnMostrar.Text = "Mostrar";
            this.btnMostrar.Click += new System.EventHandler(this.btnMostrar_Click);
            this.btnExportar.Location = new System.Drawing.Point(385, 7);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(110, 26);
            this.btnExportar.Text = "Exportar CSV";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 446);
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lbAlmacen);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.btnMostrar);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.dataGrid);
            this.Name = "FormExportacionCsv";
            this.Text = "Exportación CSV";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbAlmacen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAlmacen;
        private DevComponents.DotNetBar.ButtonX btnMostrar;
        private DevComponents.DotNetBar.ButtonX btnExportar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
