namespace Ralnevex.Finanzas
{
    partial class FormHistorialPagosCliente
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
            this.lbCliente = new System.Windows.Forms.Label();
            this.textCliente = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCliente = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCliente
            // 
            this.lbCliente.BackColor = System.Drawing.Color.Transparent;
            this.lbCliente.Location = new System.Drawing.Point(12, 14);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(60, 20);
            this.lbCliente.Text = "Cliente";
            // 
            // textCliente
            // 
            this.textCliente.Border.Class = "TextBoxBorder";
            this.textCliente.ReadOnly = true;
            this.textCliente.Location = new System.Drawing.Point(75, 12);
            this.textCliente.Name = "textCliente";
            this.textCliente.Size = new System.Drawing.Size(350, 20);
            this.textCliente.TabIndex = 0;
            // 
            // btnCliente
            // 
            this.btnCliente.Location = new System.Drawing.Point(435, 11);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(100, 23);
            this.btnCliente.TabIndex = 1;
            this.btnCliente.Text = "Buscar Cliente";
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(545, 11);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(120, 23);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "Imprimir Recibo";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(776, 366);
            this.dataGrid.TabIndex = 3;
            // 
            // FormHistorialPagosCliente
            // 
            this.ClientSize = new System.Drawing.Size(800, 420);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnCliente);
            this.Controls.Add(this.textCliente);
            this.Controls.Add(this.lbCliente);
            this.Name = "FormHistorialPagosCliente";
            this.Text = "Operaciones Clientes";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbCliente;
        private DevComponents.DotNetBar.Controls.TextBoxX textCliente;
        private DevComponents.DotNetBar.ButtonX btnCliente;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
