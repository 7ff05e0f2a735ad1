namespace TelneVex.Configuracion
{
    partial class FormEspecialistaAlmacen
    {
        private void InitializeComponent()
        {
            this.lbAlmacen = new DevComponents.DotNetBar.LabelX();
            this.cbAlmacen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.lbAlmacen.Location = new System.Drawing.Point(12, 12);
            this.lbAlmacen.Name = "lbAlmacen";
            this.lbAlmacen.Size = new System.Drawing.Size(60, 20);
            this.lbAlmacen.Text = "Almacén";
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.Location = new System.Drawing.Point(75, 10);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(220, 21);
            this.cbAlmacen.SelectionChangeCommitted += new System.EventHandler(this.cbAlmacen_SelectionChangeCommitted);
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.Location = new System.Drawing.Point(12, 40);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(536, 310);
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGuardar.Location = new System.Drawing.Point(448, 360);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.lbAlmacen);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormEspecialistaAlmacen";
            this.Text = "Optómetros con Almacenes";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbAlmacen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAlmacen;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
