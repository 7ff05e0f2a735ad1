namespace Ralnevex.Finanzas
{
    partial class FormHonorariosObras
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
            this.lbEmpleado = new System.Windows.Forms.Label();
            this.cbEmpleado = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbObra = new System.Windows.Forms.Label();
            this.textObra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbConcepto = new System.Windows.Forms.Label();
            this.textConcepto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbCaja = new System.Windows.Forms.Label();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFormaPago = new System.Windows.Forms.Label();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMonto = new System.Windows.Forms.Label();
            this.textMonto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRegistrar = new DevComponents.DotNetBar.ButtonX();
            this.lbDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lbHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnMostrar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbEmpleado
            // 
            this.lbEmpleado.BackColor = System.Drawing.Color.Transparent;
            this.lbEmpleado.Location = new System.Drawing.Point(12, 14);
            this.lbEmpleado.Name = "lbEmpleado";
            this.lbEmpleado.Size = new System.Drawing.Size(90, 20);
            this.lbEmpleado.Text = "Personal";
            // 
            // cbEmpleado
            // 
            this.cbEmpleado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpleado.Location = new System.Drawing.Point(107, 12);
            this.cbEmpleado.Name = "cbEmpleado";
            this.cbEmpleado.Size = new System.Drawing.Size(250, 21);
            this.cbEmpleado.TabIndex = 0;
            // 
            // lbObra
            // 
            this.lbObra.BackColor = System.Drawing.Color.Transparent;
            this.lbObra.Location = new System.Drawing.Point(12, 42);
            this.lbObra.Name = "lbObra";
            this.lbObra.Size = new System.Drawing.Size(90, 20);
            this.lbObra.Text = "Obra / Proyecto";
            // 
            // textObra
            // 
            this.textObra.Border.Class = "TextBoxBorder";
            this.textObra.Location = new System.Drawing.Point(107, 40);
            this.textObra.Name = "textObra";
            this.textObra.Size = new System.Drawing.Size(120, 20);
            this.textObra.TabIndex = 1;
            // 
            // lbConcepto
            // 
            this.lbConcepto.BackColor = System.Drawing.Color.Transparent;
            this.lbConcepto.Location = new System.Drawing.Point(12, 70);
            this.lbConcepto.Name = "lbConcepto";
            this.lbConcepto.Size = new System.Drawing.Size(90, 20);
            this.lbConcepto.Text = "Concepto";
            // 
            // textConcepto
            // 
            this.textConcepto.Border.Class = "TextBoxBorder";
            this.textConcepto.Location = new System.Drawing.Point(107, 68);
            this.textConcepto.Name = "textConcepto";
            this.textConcepto.Size = new System.Drawing.Size(250, 20);
            this.textConcepto.TabIndex = 2;
            // 
            // lbCaja
            // 
            this.lbCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbCaja.Location = new System.Drawing.Point(400, 14);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(90, 20);
            this.lbCaja.Text = "Caja / Cuenta";
            // 
            // cbCaja
            // 
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(495, 12);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(200, 21);
            this.cbCaja.TabIndex = 3;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.BackColor = System.Drawing.Color.Transparent;
            this.lbFormaPago.Location = new System.Drawing.Point(400, 42);
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Size = new System.Drawing.Size(90, 20);
            this.lbFormaPago.Text = "Forma de Pago";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(495, 40);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(200, 21);
            this.cbFormaPago.TabIndex = 4;
            // 
            // lbMonto
            // 
            this.lbMonto.BackColor = System.Drawing.Color.Transparent;
            this.lbMonto.Location = new System.Drawing.Point(400, 70);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(90, 20);
            this.lbMonto.Text = "Monto";
            // 
            // textMonto
            // 
            this.textMonto.Border.Class = "TextBoxBorder";
            this.textMonto.Location = new System.Drawing.Point(495, 68);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(120, 20);
            this.textMonto.TabIndex = 5;
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Location = new System.Drawing.Point(495, 96);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(150, 28);
            this.btnRegistrar.TabIndex = 6;
            this.btnRegistrar.Text = "Registrar Pago";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // lbDesde
            // 
            this.lbDesde.BackColor = System.Drawing.Color.Transparent;
            this.lbDesde.Location = new System.Drawing.Point(12, 142);
            this.lbDesde.Name = "lbDesde";
            this.lbDesde.Size = new System.Drawing.Size(45, 20);
            this.lbDesde.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(57, 140);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 7;
            // 
            // lbHasta
            // 
            this.lbHasta.BackColor = System.Drawing.Color.Transparent;
            this.lbHasta.Location = new System.Drawing.Point(167, 142);
            this.lbHasta.Name = "lbHasta";
            this.lbHasta.Size = new System.Drawing.Size(45, 20);
            this.lbHasta.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(212, 140);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 8;
            // 
            // btnMostrar
            // 
            this.btnMostrar.Location = new System.Drawing.Point(322, 139);
            this.btnMostrar.Name = "btnMostrar";
            this.btnMostrar.Size = new System.Drawing.Size(90, 23);
            this.btnMostrar.TabIndex = 9;
            this.btnMostrar.Text = "Mostrar";
            this.btnMostrar.Click += new System.EventHandler(this.btnMostrar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.Location = new System.Drawing.Point(12, 170);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(776, 298);
            this.dataGrid.TabIndex = 10;
            // 
            // FormHonorariosObras
            // 
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnMostrar);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.lbHasta);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lbDesde);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.lbFormaPago);
            this.Controls.Add(this.cbCaja);
            this.Controls.Add(this.lbCaja);
            this.Controls.Add(this.textConcepto);
            this.Controls.Add(this.lbConcepto);
            this.Controls.Add(this.textObra);
            this.Controls.Add(this.lbObra);
            this.Controls.Add(this.cbEmpleado);
            this.Controls.Add(this.lbEmpleado);
            this.Name = "FormHonorariosObras";
            this.Text = "Pago Honorarios Obras";
            this.Load += new System.EventHandler(this.FormHonorariosObras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbEmpleado;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEmpleado;
        private System.Windows.Forms.Label lbObra;
        private DevComponents.DotNetBar.Controls.TextBoxX textObra;
        private System.Windows.Forms.Label lbConcepto;
        private DevComponents.DotNetBar.Controls.TextBoxX textConcepto;
        private System.Windows.Forms.Label lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private System.Windows.Forms.Label lbFormaPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private System.Windows.Forms.Label lbMonto;
        private DevComponents.DotNetBar.Controls.TextBoxX textMonto;
        private DevComponents.DotNetBar.ButtonX btnRegistrar;
        private System.Windows.Forms.Label lbDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lbHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private DevComponents.DotNetBar.ButtonX btnMostrar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
