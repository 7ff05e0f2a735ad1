namespace Ralnevex.Finanzas
{
    partial class FormOpeDeudorAcreedor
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
            this.lbBuscar = new System.Windows.Forms.Label();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lbHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnMostrar = new DevComponents.DotNetBar.ButtonX();
            this.dataGridOperaciones = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbDeuda = new System.Windows.Forms.Label();
            this.lbCaja = new System.Windows.Forms.Label();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFormaPago = new System.Windows.Forms.Label();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMonto = new System.Windows.Forms.Label();
            this.textMonto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTipo = new System.Windows.Forms.Label();
            this.cbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbConcepto = new System.Windows.Forms.Label();
            this.textConcepto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRegistrar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOperaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.BackColor = System.Drawing.Color.Transparent;
            this.lbBuscar.Location = new System.Drawing.Point(12, 12);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(120, 20);
            this.lbBuscar.Text = "Deudor / Acreedor";
            // 
            // textBuscar
            // 
            this.textBuscar.Border.Class = "TextBoxBorder";
            this.textBuscar.Location = new System.Drawing.Point(135, 10);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(250, 20);
            this.textBuscar.TabIndex = 0;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(395, 9);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            this.dataGrid.Location = new System.Drawing.Point(12, 40);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(300, 300);
            this.dataGrid.TabIndex = 2;
            // 
            // lbDesde
            // 
            this.lbDesde.BackColor = System.Drawing.Color.Transparent;
            this.lbDesde.Location = new System.Drawing.Point(325, 42);
            this.lbDesde.Name = "lbDesde";
            this.lbDesde.Size = new System.Drawing.Size(45, 20);
            this.lbDesde.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(370, 40);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 3;
            // 
            // lbHasta
            // 
            this.lbHasta.BackColor = System.Drawing.Color.Transparent;
            this.lbHasta.Location = new System.Drawing.Point(480, 42);
            this.lbHasta.Name = "lbHasta";
            this.lbHasta.Size = new System.Drawing.Size(45, 20);
            this.lbHasta.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(525, 40);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 4;
            // 
            // btnMostrar
            // 
            this.btnMostrar.Location = new System.Drawing.Point(635, 39);
            this.btnMostrar.Name = "btnMostrar";
            this.btnMostrar.Size = new System.Drawing.Size(90, 23);
            this.btnMostrar.TabIndex = 5;
            this.btnMostrar.Text = "Mostrar";
            this.btnMostrar.Click += new System.EventHandler(this.btnMostrar_Click);
            // 
            // dataGridOperaciones
            // 
            this.dataGridOperaciones.AllowUserToAddRows = false;
            this.dataGridOperaciones.AllowUserToDeleteRows = false;
            this.dataGridOperaciones.ReadOnly = true;
            this.dataGridOperaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridOperaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridOperaciones.Location = new System.Drawing.Point(325, 68);
            this.dataGridOperaciones.Name = "dataGridOperaciones";
            this.dataGridOperaciones.Size = new System.Drawing.Size(463, 244);
            this.dataGridOperaciones.TabIndex = 6;
            // 
            // lbDeuda
            // 
            this.lbDeuda.BackColor = System.Drawing.Color.Transparent;
            this.lbDeuda.Location = new System.Drawing.Point(325, 318);
            this.lbDeuda.Name = "lbDeuda";
            this.lbDeuda.Size = new System.Drawing.Size(463, 20);
            this.lbDeuda.Text = "Deuda : 0.00";
            // 
            // lbCaja
            // 
            this.lbCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbCaja.Location = new System.Drawing.Point(12, 354);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(90, 20);
            this.lbCaja.Text = "Caja / Cuenta";
            // 
            // cbCaja
            // 
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(107, 352);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(200, 21);
            this.cbCaja.TabIndex = 7;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.BackColor = System.Drawing.Color.Transparent;
            this.lbFormaPago.Location = new System.Drawing.Point(12, 382);
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Size = new System.Drawing.Size(90, 20);
            this.lbFormaPago.Text = "Forma de Pago";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(107, 380);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(200, 21);
            this.cbFormaPago.TabIndex = 8;
            // 
            // lbMonto
            // 
            this.lbMonto.BackColor = System.Drawing.Color.Transparent;
            this.lbMonto.Location = new System.Drawing.Point(12, 410);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(90, 20);
            this.lbMonto.Text = "Monto";
            // 
            // textMonto
            // 
            this.textMonto.Border.Class = "TextBoxBorder";
            this.textMonto.Location = new System.Drawing.Point(107, 408);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(120, 20);
            this.textMonto.TabIndex = 9;
            // 
            // lbTipo
            // 
            this.lbTipo.BackColor = System.Drawing.Color.Transparent;
            this.lbTipo.Location = new System.Drawing.Point(330, 354);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(90, 20);
            this.lbTipo.Text = "Operación";
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Location = new System.Drawing.Point(425, 352);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(200, 21);
            this.cbTipo.TabIndex = 10;
            // 
            // lbConcepto
            // 
            this.lbConcepto.BackColor = System.Drawing.Color.Transparent;
            this.lbConcepto.Location = new System.Drawing.Point(330, 382);
            this.lbConcepto.Name = "lbConcepto";
            this.lbConcepto.Size = new System.Drawing.Size(90, 20);
            this.lbConcepto.Text = "Concepto";
            // 
            // textConcepto
            // 
            this.textConcepto.Border.Class = "TextBoxBorder";
            this.textConcepto.Location = new System.Drawing.Point(425, 380);
            this.textConcepto.Name = "textConcepto";
            this.textConcepto.Size = new System.Drawing.Size(300, 20);
            this.textConcepto.TabIndex = 11;
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Location = new System.Drawing.Point(425, 412);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(150, 28);
            this.btnRegistrar.TabIndex = 12;
            this.btnRegistrar.Text = "Registrar";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // FormOpeDeudorAcreedor
            // 
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.textConcepto);
            this.Controls.Add(this.lbConcepto);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.lbTipo);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.lbFormaPago);
            this.Controls.Add(this.cbCaja);
            this.Controls.Add(this.lbCaja);
            this.Controls.Add(this.lbDeuda);
            this.Controls.Add(this.dataGridOperaciones);
            this.Controls.Add(this.btnMostrar);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.lbHasta);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lbDesde);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.lbBuscar);
            this.Name = "FormOpeDeudorAcreedor";
            this.Text = "Deudores y Acreedores";
            this.Load += new System.EventHandler(this.FormOpeDeudorAcreedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOperaciones)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.Label lbDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lbHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private DevComponents.DotNetBar.ButtonX btnMostrar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridOperaciones;
        private System.Windows.Forms.Label lbDeuda;
        private System.Windows.Forms.Label lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private System.Windows.Forms.Label lbFormaPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private System.Windows.Forms.Label lbMonto;
        private DevComponents.DotNetBar.Controls.TextBoxX textMonto;
        private System.Windows.Forms.Label lbTipo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipo;
        private System.Windows.Forms.Label lbConcepto;
        private DevComponents.DotNetBar.Controls.TextBoxX textConcepto;
        private DevComponents.DotNetBar.ButtonX btnRegistrar;
    }
}
