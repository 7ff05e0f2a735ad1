namespace Ralnevex.Ventas
{
    partial class FormProforma
    {
        private void InitializeComponent()
        {
            this.lbCliente = new System.Windows.Forms.Label();
            this.textCliente = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscarCliente = new DevComponents.DotNetBar.ButtonX();
            this.lbBuscar = new System.Windows.Forms.Label();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscarProducto = new DevComponents.DotNetBar.ButtonX();
            this.dataGridProductos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCantidad = new System.Windows.Forms.Label();
            this.numCantidad = new System.Windows.Forms.NumericUpDown();
            this.btnAgregar = new DevComponents.DotNetBar.ButtonX();
            this.btnQuitar = new DevComponents.DotNetBar.ButtonX();
            this.dataGridDetalle = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbTotal = new System.Windows.Forms.Label();
            this.textTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).BeginInit();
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
            // lbBuscar
            // 
            this.lbBuscar.Location = new System.Drawing.Point(12, 72);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(80, 20);
            this.lbBuscar.Text = "Producto";
            // 
            // textBuscar
            // 
            this.textBuscar.Location = new System.Drawing.Point(95, 69);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(330, 20);
            this.textBuscar.TabIndex = 6;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Location = new System.Drawing.Point(430, 68);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(75, 22);
            this.btnBuscarProducto.TabIndex = 7;
            this.btnBuscarProducto.Text = "Buscar";
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // dataGridProductos
            // 
            this.dataGridProductos.AllowUserToAddRows = false;
            this.dataGridProductos.Location = new System.Drawing.Point(12, 96);
            this.dataGridProductos.Name = "dataGridProductos";
            this.dataGridProductos.ReadOnly = true;
            this.dataGridProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridProductos.Size = new System.Drawing.Size(660, 130);
            this.dataGridProductos.TabIndex = 8;
            // 
            // lbCantidad
            // 
            this.lbCantidad.Location = new System.Drawing.Point(12, 235);
            this.lbCantidad.Name = "lbCantidad";
            this.lbCantidad.Size = new System.Drawing.Size(60, 20);
            this.lbCantidad.Text = "Cantidad";
            // 
            // numCantidad
            // 
            this.numCantidad.Location = new System.Drawing.Point(75, 232);
            this.numCantidad.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numCantidad.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCantidad.Name = "numCantidad";
            this.numCantidad.Size = new System.Drawing.Size(70, 20);
            this.numCantidad.TabIndex = 9;
            this.numCantidad.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(310, 231);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(75, 22);
            this.btnAgregar.TabIndex = 11;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnQuitar
            // 
            this.btnQuitar.Location = new System.Drawing.Point(390, 231);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(75, 22);
            this.btnQuitar.TabIndex = 12;
            this.btnQuitar.Text = "Quitar";
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // dataGridDetalle
            // 
            this.dataGridDetalle.AllowUserToAddRows = false;
            this.dataGridDetalle.Location = new System.Drawing.Point(12, 260);
            this.dataGridDetalle.Name = "dataGridDetalle";
            this.dataGridDetalle.ReadOnly = true;
            this.dataGridDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridDetalle.Size = new System.Drawing.Size(660, 150);
            this.dataGridDetalle.TabIndex = 13;
            // 
            // lbTotal
            // 
            this.lbTotal.Location = new System.Drawing.Point(470, 422);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(60, 20);
            this.lbTotal.Text = "Total";
            // 
            // textTotal
            // 
            this.textTotal.Location = new System.Drawing.Point(532, 419);
            this.textTotal.Name = "textTotal";
            this.textTotal.ReadOnly = true;
            this.textTotal.Size = new System.Drawing.Size(140, 20);
            this.textTotal.TabIndex = 20;
            this.textTotal.Text = "0.00";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(572, 470);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 28);
            this.btnGuardar.TabIndex = 21;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(466, 470);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 22;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormProforma
            // 
            this.ClientSize = new System.Drawing.Size(684, 510);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbCliente, this.textCliente, this.btnBuscarCliente, this.lbBuscar,
                this.textBuscar, this.btnBuscarProducto, this.dataGridProductos, this.lbCantidad, this.numCantidad, this.btnAgregar,
                this.btnQuitar, this.dataGridDetalle, this.lbTotal, this.textTotal, this.btnGuardar, this.btnImprimir });
            this.Name = "FormProforma";
            this.Text = "Cotización";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCliente;
        private DevComponents.DotNetBar.Controls.TextBoxX textCliente;
        private DevComponents.DotNetBar.ButtonX btnBuscarCliente;
        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscarProducto;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridProductos;
        private System.Windows.Forms.Label lbCantidad;
        private System.Windows.Forms.NumericUpDown numCantidad;
        private DevComponents.DotNetBar.ButtonX btnAgregar;
        private DevComponents.DotNetBar.ButtonX btnQuitar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridDetalle;
        private System.Windows.Forms.Label lbTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX textTotal;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
    }
}
