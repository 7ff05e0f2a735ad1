namespace Ralnevex.Almacen
{
    partial class FormNotaSalida
    {
        private void InitializeComponent()
        {
            this.labelFecha = new DevComponents.DotNetBar.LabelX();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.labelDocumento = new DevComponents.DotNetBar.LabelX();
            this.textSerieDoc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textNroDoc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelObservacion = new DevComponents.DotNetBar.LabelX();
            this.textObservacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelCodigo = new DevComponents.DotNetBar.LabelX();
            this.textCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelCantidad = new DevComponents.DotNetBar.LabelX();
            this.textCantidad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAgregar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // labelFecha
            this.labelFecha.Location = new System.Drawing.Point(12, 12);
            this.labelFecha.Name = "labelFecha";
            this.labelFecha.Size = new System.Drawing.Size(75, 20);
            this.labelFecha.Text = "Fecha";
            // dtpFecha
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(90, 12);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(110, 20);
            // labelDocumento
            this.labelDocumento.Location = new System.Drawing.Point(230, 12);
            this.labelDocumento.Name = "labelDocumento";
            this.labelDocumento.Size = new System.Drawing.Size(70, 20);
            this.labelDocumento.Text = "Documento";
            // textSerieDoc
            this.textSerieDoc.Location = new System.Drawing.Point(300, 12);
            this.textSerieDoc.Name = "textSerieDoc";
            this.textSerieDoc.Size = new System.Drawing.Size(50, 20);
            // textNroDoc
            this.textNroDoc.Location = new System.Drawing.Point(355, 12);
            this.textNroDoc.Name = "textNroDoc";
            this.textNroDoc.Size = new System.Drawing.Size(100, 20);
            // labelObservacion
            this.labelObservacion.Location = new System.Drawing.Point(12, 40);
            this.labelObservacion.Name = "labelObservacion";
            this.labelObservacion.Size = new System.Drawing.Size(75, 20);
            this.labelObservacion.Text = "Observación";
            // textObservacion
            this.textObservacion.Location = new System.Drawing.Point(90, 40);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(470, 20);
            // labelCodigo
            this.labelCodigo.Location = new System.Drawing.Point(12, 70);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(75, 20);
            this.labelCodigo.Text = "Producto";
            // textCodigo
            this.textCodigo.Location = new System.Drawing.Point(90, 70);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(100, 20);
            // labelCantidad
            this.labelCantidad.Location = new System.Drawing.Point(200, 70);
            this.labelCantidad.Name = "labelCantidad";
            this.labelCantidad.Size = new System.Drawing.Size(55, 20);
            this.labelCantidad.Text = "Cantidad";
            // textCantidad
            this.textCantidad.Location = new System.Drawing.Point(260, 70);
            this.textCantidad.Name = "textCantidad";
            this.textCantidad.Size = new System.Drawing.Size(60, 20);
            // btnAgregar
            this.btnAgregar.Location = new System.Drawing.Point(480, 68);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(80, 24);
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // dataGrid
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Codigo, this.Descripcion, this.Stock, this.Cantidad });
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.Location = new System.Drawing.Point(12, 100);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(616, 270);
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.Width = 100;
            this.Codigo.ReadOnly = true;
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Width = 250;
            this.Descripcion.ReadOnly = true;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            // btnGuardar
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(548, 380);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // FormNotaSalida
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.labelFecha);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.labelDocumento);
            this.Controls.Add(this.textSerieDoc);
            this.Controls.Add(this.textNroDoc);
            this.Controls.Add(this.labelObservacion);
            this.Controls.Add(this.textObservacion);
            this.Controls.Add(this.labelCodigo);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.labelCantidad);
            this.Controls.Add(this.textCantidad);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormNotaSalida";
            this.Text = "Salida de Mercadería";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private DevComponents.DotNetBar.LabelX labelDocumento;
        private DevComponents.DotNetBar.Controls.TextBoxX textSerieDoc;
        private DevComponents.DotNetBar.Controls.TextBoxX textNroDoc;
        private DevComponents.DotNetBar.LabelX labelObservacion;
        private DevComponents.DotNetBar.Controls.TextBoxX textObservacion;
        private DevComponents.DotNetBar.LabelX labelCodigo;
        private DevComponents.DotNetBar.Controls.TextBoxX textCodigo;
        private DevComponents.DotNetBar.LabelX labelCantidad;
        private DevComponents.DotNetBar.Controls.TextBoxX textCantidad;
        private DevComponents.DotNetBar.ButtonX btnAgregar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cantidad;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
