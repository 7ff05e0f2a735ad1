namespace Ralnevex.Finanzas
{
    partial class FormOpePagarNC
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
            this.lbCaja = new System.Windows.Forms.Label();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFormaPago = new System.Windows.Forms.Label();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMonto = new System.Windows.Forms.Label();
            this.textMonto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnPagar = new DevComponents.DotNetBar.ButtonX();
            this.lbVentas = new System.Windows.Forms.Label();
            this.dataGridVentas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAplicar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVentas)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.BackColor = System.Drawing.Color.Transparent;
            this.lbBuscar.Location = new System.Drawing.Point(12, 12);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(120, 20);
            this.lbBuscar.Text = "Cliente / Nota";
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
            this.dataGrid.Size = new System.Drawing.Size(776, 200);
            this.dataGrid.TabIndex = 2;
            // 
            // lbCaja
            // 
            this.lbCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbCaja.Location = new System.Drawing.Point(12, 254);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(90, 20);
            this.lbCaja.Text = "Caja / Cuenta";
            // 
            // cbCaja
            // 
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(107, 252);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(200, 21);
            this.cbCaja.TabIndex = 3;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.BackColor = System.Drawing.Color.Transparent;
            this.lbFormaPago.Location = new System.Drawing.Point(12, 282);
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Size = new System.Drawing.Size(90, 20);
            this.lbFormaPago.Text = "Forma de Pago";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(107, 280);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(200, 21);
            this.cbFormaPago.TabIndex = 4;
            // 
            // lbMonto
            // 
            this.lbMonto.BackColor = System.Drawing.Color.Transparent;
            this.lbMonto.Location = new System.Drawing.Point(12, 310);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(90, 20);
            this.lbMonto.Text = "Monto";
            // 
            // textMonto
            // 
            this.textMonto.Border.Class = "TextBoxBorder";
            this.textMonto.Location = new System.Drawing.Point(107, 308);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(120, 20);
            this.textMonto.TabIndex = 5;
            // 
            // btnPagar
            // 
            this.btnPagar.Location = new System.Drawing.Point(330, 306);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(150, 28);
            this.btnPagar.TabIndex = 6;
            this.btnPagar.Text = "Pagar Nota";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // lbVentas
            // 
            this.lbVentas.BackColor = System.Drawing.Color.Transparent;
            this.lbVentas.Location = new System.Drawing.Point(12, 346);
            this.lbVentas.Name = "lbVentas";
            this.lbVentas.Size = new System.Drawing.Size(400, 20);
            this.lbVentas.Text = "Ventas pendientes del cliente (aplicar la nota)";
            // 
            // dataGridVentas
            // 
            this.dataGridVentas.AllowUserToAddRows = false;
            this.dataGridVentas.AllowUserToDeleteRows = false;
            this.dataGridVentas.ReadOnly = true;
            this.dataGridVentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridVentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridVentas.Location = new System.Drawing.Point(12, 368);
            this.dataGridVentas.Name = "dataGridVentas";
            this.dataGridVentas.Size = new System.Drawing.Size(776, 140);
            this.dataGridVentas.TabIndex = 7;
            // 
            // btnAplicar
            // 
            this.btnAplicar.Location = new System.Drawing.Point(12, 518);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(150, 28);
            this.btnAplicar.TabIndex = 8;
            this.btnAplicar.Text = "Aplicar a Venta";
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // FormOpePagarNC
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.btnAplicar);
            this.Controls.Add(this.dataGridVentas);
            this.Controls.Add(this.lbVentas);
            this.Controls.Add(this.btnPagar);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.lbFormaPago);
            this.Controls.Add(this.cbCaja);
            this.Controls.Add(this.lbCaja);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.lbBuscar);
            this.Name = "FormOpePagarNC";
            this.Text = "Pago de Notas de Crédito";
            this.Load += new System.EventHandler(this.FormOpePagarNC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVentas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.Label lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private System.Windows.Forms.Label lbFormaPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private System.Windows.Forms.Label lbMonto;
        private DevComponents.DotNetBar.Controls.TextBoxX textMonto;
        private DevComponents.DotNetBar.ButtonX btnPagar;
        private System.Windows.Forms.Label lbVentas;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridVentas;
        private DevComponents.DotNetBar.ButtonX btnAplicar;
    }
}
