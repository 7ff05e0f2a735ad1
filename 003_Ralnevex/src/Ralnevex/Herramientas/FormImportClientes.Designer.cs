namespace Ralnevex.Herramientas
{
    partial class FormImportClientes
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
            this.btnAbrir = new DevComponents.DotNetBar.ButtonX();
            this.lbArchivo = new System.Windows.Forms.Label();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnImportar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAbrir
            // 
            this.btnAbrir.Location = new System.Drawing.Point(12, 10);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(110, 28);
            this.btnAbrir.TabIndex = 0;
            this.btnAbrir.Text = "Abrir Excel...";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // lbArchivo
            // 
            this.lbArchivo.Location = new System.Drawing.Point(130, 16);
            this.lbArchivo.Name = "lbArchivo";
            this.lbArchivo.Size = new System.Drawing.Size(498, 20);
            this.lbArchivo.Text = "Columnas: NOMBRES, APELLIDOPATERNO, APELLIDOMATERNO, DNI, RUC, DIRECCION, TELEFONO, EMAIL";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(12, 45);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(616, 350);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.ReadOnly = true;
            // 
            // btnImportar
            // 
            this.btnImportar.Location = new System.Drawing.Point(518, 408);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(110, 28);
            this.btnImportar.TabIndex = 2;
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // FormImportClientes
            // 
            this.ClientSize = new System.Drawing.Size(640, 450);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbArchivo);
            this.Controls.Add(this.btnAbrir);
            this.Name = "FormImportClientes";
            this.Text = "Importar Clientes";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnAbrir;
        private System.Windows.Forms.Label lbArchivo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.ButtonX btnImportar;
    }
}
