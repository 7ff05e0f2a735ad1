namespace Ralnevex.Ventas
{
    partial class FormOrdenCompra
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbProveedor = new System.Windows.Forms.Label();
            this.cbProveedor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lbGlosa = new System.Windows.Forms.Label();
            this.textGlosa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridDetalle = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbTotal = new System.Windows.Forms.Label();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // lbProveedor
            // 
            this.lbProveedor.BackColor = System.Drawing.Color.Transparent;
            this.lbProveedor.Location = new System.Drawing.Point(12, 14);
            this.lbProveedor.Name = "lbProveedor";
            this.lbProveedor.Size = new System.Drawing.Size(80, 20);
            this.lbProveedor.Text = "Proveedor";
            // 
            // cbProveedor
            // 
            this.cbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProveedor.Location = new System.Drawing.Point(95, 12);
            this.cbProveedor.Name = "cbProveedor";
            this.cbProveedor.Size = new System.Drawing.Size(300, 21);
            this.cbProveedor.TabIndex = 0;
            // 
            // lbFecha
            // 
            this.lbFecha.BackColor = System.Drawing.Color.Transparent;
            this.lbFecha.Location = new System.Drawing.Point(420, 14);
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Size = new System.Drawing.Size(50, 20);
            this.lbFecha.Text = "Fecha";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(475, 12);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(110, 20);
            this.dtpFecha.TabIndex = 1;
            // 
            // lbGlosa
            // 
            this.lbGlosa.BackColor = System.Drawing.Color.Transparent;
            this.lbGlosa.Location = new System.Drawing.Point(12, 42);
            this.lbGlosa.Name = "lbGlosa";
            this.lbGlosa.Size = new System.Drawing.Size(80, 20);
            this.lbGlosa.Text = "Glosa";
            // 
            // textGlosa
            // 
            this.textGlosa.Border.Class = "TextBoxBorder";
            this.textGlosa.Location = new System.Drawing.Point(95, 40);
            this.textGlosa.Name = "textGlosa";
            this.textGlosa.Size = new System.Drawing.Size(490, 20);
            this.textGlosa.TabIndex = 2;
            // 
            // dataGridDetalle
            // 
            this.dataGridDetalle.AllowUserToAddRows = false;
            this.dataGridDetalle.AllowUserToDeleteRows = false;
            this.dataGridDetalle.ReadOnly = true;
            this.dataGridDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridDetalle.ReadOnly = false;
            this.dataGridDetalle.AllowUserToAddRows = true;
            this.dataGridDetalle.AllowUserToDeleteRows = true;
            this.dataGridDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridDetalle_CellEndEdit);
            this.dataGridDetalle.Location = new System.Drawing.Point(12, 70);
            this.dataGridDetalle.Name = "dataGridDetalle";
            this.dataGridDetalle.Size = new System.Drawing.Size(736, 300);
            this.dataGridDetalle.TabIndex = 3;
            // 
            // lbTotal
            // 
            this.lbTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbTotal.Location = new System.Drawing.Point(12, 380);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(250, 20);
            this.lbTotal.Text = "Total : 0.00";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(478, 376);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(130, 28);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(618, 376);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 28);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormOrdenCompra
            // 
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.dataGridDetalle);
            this.Controls.Add(this.textGlosa);
            this.Controls.Add(this.lbGlosa);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.lbFecha);
            this.Controls.Add(this.cbProveedor);
            this.Controls.Add(this.lbProveedor);
            this.Name = "FormOrdenCompra";
            this.Text = "Registrar Orden de Compra";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbProveedor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProveedor;
        private System.Windows.Forms.Label lbFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lbGlosa;
        private DevComponents.DotNetBar.Controls.TextBoxX textGlosa;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridDetalle;
        private System.Windows.Forms.Label lbTotal;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
    }
}
