namespace Ralnevex.Finanzas
{
    partial class FormOpeTransferencias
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
            this.lbCaja = new System.Windows.Forms.Label();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDestino = new System.Windows.Forms.Label();
            this.cbDestino = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMonto = new System.Windows.Forms.Label();
            this.textMonto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbConcepto = new System.Windows.Forms.Label();
            this.textConcepto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnTransferir = new DevComponents.DotNetBar.ButtonX();
            this.lbBuscar = new System.Windows.Forms.Label();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCaja
            // 
            this.lbCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbCaja.Location = new System.Drawing.Point(12, 14);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(90, 20);
            this.lbCaja.Text = "Origen";
            // 
            // cbCaja
            // 
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(107, 12);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(220, 21);
            this.cbCaja.TabIndex = 0;
            // 
            // lbDestino
            // 
            this.lbDestino.BackColor = System.Drawing.Color.Transparent;
            this.lbDestino.Location = new System.Drawing.Point(12, 42);
            this.lbDestino.Name = "lbDestino";
            this.lbDestino.Size = new System.Drawing.Size(90, 20);
            this.lbDestino.Text = "Destino";
            // 
            // cbDestino
            // 
            this.cbDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestino.Location = new System.Drawing.Point(107, 40);
            this.cbDestino.Name = "cbDestino";
            this.cbDestino.Size = new System.Drawing.Size(220, 21);
            this.cbDestino.TabIndex = 1;
            // 
            // lbMonto
            // 
            this.lbMonto.BackColor = System.Drawing.Color.Transparent;
            this.lbMonto.Location = new System.Drawing.Point(350, 14);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Size = new System.Drawing.Size(70, 20);
            this.lbMonto.Text = "Monto";
            // 
            // textMonto
            // 
            this.textMonto.Border.Class = "TextBoxBorder";
            this.textMonto.Location = new System.Drawing.Point(425, 12);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(120, 20);
            this.textMonto.TabIndex = 2;
            // 
            // lbConcepto
            // 
            this.lbConcepto.BackColor = System.Drawing.Color.Transparent;
            this.lbConcepto.Location = new System.Drawing.Point(350, 42);
            this.lbConcepto.Name = "lbConcepto";
            this.lbConcepto.Size = new System.Drawing.Size(70, 20);
            this.lbConcepto.Text = "Concepto";
            // 
            // textConcepto
            // 
            this.textConcepto.Border.Class = "TextBoxBorder";
            this.textConcepto.Location = new System.Drawing.Point(425, 40);
            this.textConcepto.Name = "textConcepto";
            this.textConcepto.Size = new System.Drawing.Size(300, 20);
            this.textConcepto.TabIndex = 3;
            // 
            // btnTransferir
            // 
            this.btnTransferir.Location = new System.Drawing.Point(425, 70);
            this.btnTransferir.Name = "btnTransferir";
            this.btnTransferir.Size = new System.Drawing.Size(150, 28);
            this.btnTransferir.TabIndex = 4;
            this.btnTransferir.Text = "Transferir";
            this.btnTransferir.Click += new System.EventHandler(this.btnTransferir_Click);
            // 
            // lbBuscar
            // 
            this.lbBuscar.BackColor = System.Drawing.Color.Transparent;
            this.lbBuscar.Location = new System.Drawing.Point(12, 112);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(90, 20);
            this.lbBuscar.Text = "Buscar";
            // 
            // textBuscar
            // 
            this.textBuscar.Border.Class = "TextBoxBorder";
            this.textBuscar.Location = new System.Drawing.Point(107, 110);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(220, 20);
            this.textBuscar.TabIndex = 5;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(337, 109);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 23);
            this.btnBuscar.TabIndex = 6;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.Location = new System.Drawing.Point(12, 140);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(776, 308);
            this.dataGrid.TabIndex = 7;
            // 
            // FormOpeTransferencias
            // 
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.btnTransferir);
            this.Controls.Add(this.textConcepto);
            this.Controls.Add(this.lbConcepto);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.cbDestino);
            this.Controls.Add(this.lbDestino);
            this.Controls.Add(this.cbCaja);
            this.Controls.Add(this.lbCaja);
            this.Name = "FormOpeTransferencias";
            this.Text = "Transferencias";
            this.Load += new System.EventHandler(this.FormOpeTransferencias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private System.Windows.Forms.Label lbDestino;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDestino;
        private System.Windows.Forms.Label lbMonto;
        private DevComponents.DotNetBar.Controls.TextBoxX textMonto;
        private System.Windows.Forms.Label lbConcepto;
        private DevComponents.DotNetBar.Controls.TextBoxX textConcepto;
        private DevComponents.DotNetBar.ButtonX btnTransferir;
        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
