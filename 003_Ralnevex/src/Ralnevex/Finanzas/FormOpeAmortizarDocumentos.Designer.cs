namespace Ralnevex.Finanzas
{
    partial class FormOpeAmortizarDocumentos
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
            this.lbCuotas = new System.Windows.Forms.Label();
            this.dataGridCuotas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCaja = new System.Windows.Forms.Label();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFormaPago = new System.Windows.Forms.Label();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMonto = new System.Windows.Forms.Label();
            this.textMonto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRegistrar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCuotas)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.BackColor = System.Drawing.Color.Transparent;
            this.lbBuscar.Location = new System.Drawing.Point(12, 12);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(120, 20);
            this.lbBuscar.Text = "Cliente";
            // 
            // textBuscar
            // 
            this.textBuscar.Border.Class = "TextBoxBorder";
            this.textBuscar.Location = new System.Drawing.Point(135, 10);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.textBuscar.TabIndex = 0;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(445, 9);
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
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            this.dataGrid.Location = new System.Drawing.Point(12, 40);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(776, 240);
            this.dataGrid.TabIndex = 2;
            // 
            // lbCuotas
            // 
            this.lbCuotas.BackColor = System.Drawing.Color.Transparent;
            this.lbCuotas.Location = new System.Drawing.Point(12, 290);
            this.lbCuotas.Name = "lbCuotas";
            this.lbCuotas.Size = new System.Drawing.Size(200, 20);
            this.lbCuotas.Text = "Cuotas del documento";
            // 
            // dataGridCuotas
            // 
            this.dataGridCuotas.AllowUserToAddRows = false;
            this.dataGridCuotas.AllowUserToDeleteRows = false;
            this.dataGridCuotas.ReadOnly = true;
            this.dataGridCuotas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridCuotas.Location = new System.Drawing.Point(12, 312);
            this.dataGridCuotas.Name = "dataGridCuotas";
            this.dataGridCuotas.Size = new System.Drawing.Size(380, 156);
            this.dataGridCuotas.TabIndex = 3;
            // 
            // lbCaja
            // 
            this.lbCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbCaja.Location = new System.Drawing.Point(410, 314);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(90, 20);
            this.lbCaja.Text = "Caja / Cuenta";
            // 
            // cbCaja
            // 
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(505, 312);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(200, 21);
            this.cbCaja.TabIndex = 4;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.BackColor = System.Drawing.Color.Transparent;
            this.lbFormaPago.Location = new System.Drawing.Point(410, 342);
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Size = new System.Drawing.Size(90, 20);
            this.lbFormaPago.Text = "Forma de Pago";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(505, 340);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(200, 21);
            this.cbFormaPago.TabIndex = 5;
            // 
            // lbMonto
            // 
            this.lbMonto.BackColor = System.Drawing.Color.Transparent;
            this.lbMonto.Location = new System.Drawing.Point(410, 370);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(90, 20);
            this.lbMonto.Text = "Monto";
            // 
            // textMonto
            // 
            this.textMonto.Border.Class = "TextBoxBorder";
            this.textMonto.Location = new System.Drawing.Point(505, 368);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(120, 20);
            this.textMonto.TabIndex = 6;
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Location = new System.Drawing.Point(505, 400);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(150, 28);
            this.btnRegistrar.TabIndex = 7;
            this.btnRegistrar.Text = "Registrar Cobro";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // FormOpeAmortizarDocumentos
            // 
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.lbFormaPago);
            this.Controls.Add(this.cbCaja);
            this.Controls.Add(this.lbCaja);
            this.Controls.Add(this.dataGridCuotas);
            this.Controls.Add(this.lbCuotas);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.lbBuscar);
            this.Name = "FormOpeAmortizarDocumentos";
            this.Text = "Cobro de Documentos";
            this.Load += new System.EventHandler(this.FormOpeAmortizarDocumentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCuotas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.Label lbCuotas;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridCuotas;
        private System.Windows.Forms.Label lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private System.Windows.Forms.Label lbFormaPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private System.Windows.Forms.Label lbMonto;
        private DevComponents.DotNetBar.Controls.TextBoxX textMonto;
        private DevComponents.DotNetBar.ButtonX btnRegistrar;
    }
}
