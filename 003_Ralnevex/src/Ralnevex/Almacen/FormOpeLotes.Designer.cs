namespace Ralnevex.Almacen
{
    partial class FormOpeLotes
    {
        private void InitializeComponent()
        {
            this.labelNombre = new DevComponents.DotNetBar.LabelX();
            this.textNombre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelFecha = new DevComponents.DotNetBar.LabelX();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.labelDescripcion = new DevComponents.DotNetBar.LabelX();
            this.textDescripcion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkAbierto = new System.Windows.Forms.CheckBox();
            this.checkMostrarEnVenta = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.labelBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // labelNombre
            this.labelNombre.Location = new System.Drawing.Point(12, 35);
            this.labelNombre.Name = "labelNombre";
            this.labelNombre.Size = new System.Drawing.Size(75, 20);
            this.labelNombre.Text = "Nombre";
            // textNombre
            this.textNombre.Location = new System.Drawing.Point(90, 35);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(200, 20);
            // labelFecha
            this.labelFecha.Location = new System.Drawing.Point(310, 35);
            this.labelFecha.Name = "labelFecha";
            this.labelFecha.Size = new System.Drawing.Size(45, 20);
            this.labelFecha.Text = "Fecha";
            // dtpFecha
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(360, 35);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(110, 20);
            // labelDescripcion
            this.labelDescripcion.Location = new System.Drawing.Point(12, 63);
            this.labelDescripcion.Name = "labelDescripcion";
            this.labelDescripcion.Size = new System.Drawing.Size(75, 20);
            this.labelDescripcion.Text = "Descripción";
            // textDescripcion
            this.textDescripcion.Location = new System.Drawing.Point(90, 63);
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.Size = new System.Drawing.Size(380, 20);
            // checkAbierto
            this.checkAbierto.Location = new System.Drawing.Point(90, 91);
            this.checkAbierto.Name = "checkAbierto";
            this.checkAbierto.Size = new System.Drawing.Size(110, 20);
            this.checkAbierto.Text = "Lote abierto";
            // checkMostrarEnVenta
            this.checkMostrarEnVenta.Location = new System.Drawing.Point(210, 91);
            this.checkMostrarEnVenta.Name = "checkMostrarEnVenta";
            this.checkMostrarEnVenta.Size = new System.Drawing.Size(150, 20);
            this.checkMostrarEnVenta.Text = "Mostrar en venta";
            // btnGuardar
            this.btnGuardar.Location = new System.Drawing.Point(390, 89);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 24);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // labelBuscar
            this.labelBuscar.Location = new System.Drawing.Point(12, 125);
            this.labelBuscar.Name = "labelBuscar";
            this.labelBuscar.Size = new System.Drawing.Size(75, 20);
            this.labelBuscar.Text = "Buscar";
            // textBuscar
            this.textBuscar.Location = new System.Drawing.Point(90, 125);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(200, 20);
            // dataGrid
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.Location = new System.Drawing.Point(12, 153);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(616, 255);
            // FormOpeLotes
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.labelNombre);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.labelFecha);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.labelDescripcion);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.checkAbierto);
            this.Controls.Add(this.checkMostrarEnVenta);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.labelBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Name = "FormOpeLotes";
            this.Text = "Lotes";
            this.Load += new System.EventHandler(this.FormOpeLotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelNombre;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombre;
        private DevComponents.DotNetBar.LabelX labelFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private DevComponents.DotNetBar.LabelX labelDescripcion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDescripcion;
        private System.Windows.Forms.CheckBox checkAbierto;
        private System.Windows.Forms.CheckBox checkMostrarEnVenta;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.LabelX labelBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
