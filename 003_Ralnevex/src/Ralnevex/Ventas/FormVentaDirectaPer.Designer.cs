namespace Ralnevex.Ventas
{
    partial class FormVentaDirectaPer
    {
        private void InitializeComponent()
        {
            this.lbCliente = new System.Windows.Forms.Label();
            this.textCliente = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscarCliente = new DevComponents.DotNetBar.ButtonX();
            this.lbDocumento = new System.Windows.Forms.Label();
            this.cbDocumento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textSerie = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textNro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.lbBuscar = new System.Windows.Forms.Label();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscarProducto = new DevComponents.DotNetBar.ButtonX();
            this.dataGridProductos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCantidad = new System.Windows.Forms.Label();
            this.numCantidad = new System.Windows.Forms.NumericUpDown();
            this.lbDscto = new System.Windows.Forms.Label();
            this.numDscto = new System.Windows.Forms.NumericUpDown();
            this.btnAgregar = new DevComponents.DotNetBar.ButtonX();
            this.btnQuitar = new DevComponents.DotNetBar.ButtonX();
            this.dataGridDetalle = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.rbContado = new System.Windows.Forms.RadioButton();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rbCredito = new System.Windows.Forms.RadioButton();
            this.cbCuotas = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbDiasCuotas = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTotal = new System.Windows.Forms.Label();
            this.textTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDscto)).BeginInit();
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
            // lbDocumento
            // 
            this.lbDocumento.Location = new System.Drawing.Point(12, 42);
            this.lbDocumento.Name = "lbDocumento";
            this.lbDocumento.Size = new System.Drawing.Size(80, 20);
            this.lbDocumento.Text = "Comprobante";
            // 
            // cbDocumento
            // 
            this.cbDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumento.Location = new System.Drawing.Point(95, 39);
            this.cbDocumento.Name = "cbDocumento";
            this.cbDocumento.Size = new System.Drawing.Size(170, 21);
            this.cbDocumento.TabIndex = 2;
            this.cbDocumento.SelectedIndexChanged += new System.EventHandler(this.cbDocumento_SelectedIndexChanged);
            // 
            // textSerie
            // 
            this.textSerie.Location = new System.Drawing.Point(270, 39);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(55, 20);
            this.textSerie.TabIndex = 3;
            // 
            // textNro
            // 
            this.textNro.Location = new System.Drawing.Point(330, 39);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(95, 20);
            this.textNro.TabIndex = 4;
            // 
            // dtFecha
            // 
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(480, 39);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(100, 20);
            this.dtFecha.TabIndex = 5;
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
            // lbDscto
            // 
            this.lbDscto.Location = new System.Drawing.Point(155, 235);
            this.lbDscto.Name = "lbDscto";
            this.lbDscto.Size = new System.Drawing.Size(60, 20);
            this.lbDscto.Text = "Descuento";
            // 
            // numDscto
            // 
            this.numDscto.DecimalPlaces = 2;
            this.numDscto.Location = new System.Drawing.Point(220, 232);
            this.numDscto.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numDscto.Name = "numDscto";
            this.numDscto.Size = new System.Drawing.Size(80, 20);
            this.numDscto.TabIndex = 10;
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
            // rbContado
            // 
            this.rbContado.Checked = true;
            this.rbContado.Location = new System.Drawing.Point(12, 420);
            this.rbContado.Name = "rbContado";
            this.rbContado.Size = new System.Drawing.Size(75, 20);
            this.rbContado.TabIndex = 14;
            this.rbContado.TabStop = true;
            this.rbContado.Text = "Contado";
            this.rbContado.CheckedChanged += new System.EventHandler(this.rbContado_CheckedChanged);
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(95, 419);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(150, 21);
            this.cbFormaPago.TabIndex = 15;
            // 
            // rbCredito
            // 
            this.rbCredito.Location = new System.Drawing.Point(12, 447);
            this.rbCredito.Name = "rbCredito";
            this.rbCredito.Size = new System.Drawing.Size(75, 20);
            this.rbCredito.TabIndex = 16;
            this.rbCredito.Text = "Crédito";
            this.rbCredito.CheckedChanged += new System.EventHandler(this.rbContado_CheckedChanged);
            // 
            // cbCuotas
            // 
            this.cbCuotas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCuotas.Location = new System.Drawing.Point(95, 446);
            this.cbCuotas.Name = "cbCuotas";
            this.cbCuotas.Size = new System.Drawing.Size(100, 21);
            this.cbCuotas.TabIndex = 17;
            // 
            // cbDiasCuotas
            // 
            this.cbDiasCuotas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiasCuotas.Location = new System.Drawing.Point(200, 446);
            this.cbDiasCuotas.Name = "cbDiasCuotas";
            this.cbDiasCuotas.Size = new System.Drawing.Size(110, 21);
            this.cbDiasCuotas.TabIndex = 18;
            // 
            // lbObservacion
            // 
            this.lbObservacion.Location = new System.Drawing.Point(12, 478);
            this.lbObservacion.Name = "lbObservacion";
            this.lbObservacion.Size = new System.Drawing.Size(80, 20);
            this.lbObservacion.Text = "Observación";
            // 
            // textObservacion
            // 
            this.textObservacion.Location = new System.Drawing.Point(95, 475);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(330, 20);
            this.textObservacion.TabIndex = 19;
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
            // FormVentaDirectaPer
            // 
            this.ClientSize = new System.Drawing.Size(684, 510);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbCliente, this.textCliente, this.btnBuscarCliente, this.lbDocumento,
                this.cbDocumento, this.textSerie, this.textNro, this.dtFecha, this.lbBuscar, this.textBuscar, this.btnBuscarProducto,
                this.dataGridProductos, this.lbCantidad, this.numCantidad, this.lbDscto, this.numDscto, this.btnAgregar, this.btnQuitar,
                this.dataGridDetalle, this.rbContado, this.cbFormaPago, this.rbCredito, this.cbCuotas, this.cbDiasCuotas,
                this.lbObservacion, this.textObservacion, this.lbTotal, this.textTotal, this.btnGuardar });
            this.Name = "FormVentaDirectaPer";
            this.Text = "Ventas";
            this.Load += new System.EventHandler(this.FormVentaDirectaPer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDscto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCliente;
        private DevComponents.DotNetBar.Controls.TextBoxX textCliente;
        private DevComponents.DotNetBar.ButtonX btnBuscarCliente;
        private System.Windows.Forms.Label lbDocumento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDocumento;
        private DevComponents.DotNetBar.Controls.TextBoxX textSerie;
        private DevComponents.DotNetBar.Controls.TextBoxX textNro;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscarProducto;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridProductos;
        private System.Windows.Forms.Label lbCantidad;
        private System.Windows.Forms.NumericUpDown numCantidad;
        private System.Windows.Forms.Label lbDscto;
        private System.Windows.Forms.NumericUpDown numDscto;
        private DevComponents.DotNetBar.ButtonX btnAgregar;
        private DevComponents.DotNetBar.ButtonX btnQuitar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridDetalle;
        private System.Windows.Forms.RadioButton rbContado;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private System.Windows.Forms.RadioButton rbCredito;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCuotas;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDiasCuotas;
        private System.Windows.Forms.Label lbObservacion;
        private DevComponents.DotNetBar.Controls.TextBoxX textObservacion;
        private System.Windows.Forms.Label lbTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX textTotal;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
