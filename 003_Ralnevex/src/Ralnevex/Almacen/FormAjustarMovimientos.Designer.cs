namespace Ralnevex.Almacen
{
    partial class FormAjustarMovimientos
    {
        private void InitializeComponent()
        {
            this.labelCodigo = new DevComponents.DotNetBar.LabelX();
            this.textCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnComparar = new DevComponents.DotNetBar.ButtonX();
            this.btnAjustar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // labelCodigo
            this.labelCodigo.Location = new System.Drawing.Point(12, 12);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(55, 20);
            this.labelCodigo.Text = "Producto";
            // textCodigo
            this.textCodigo.Location = new System.Drawing.Point(70, 12);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(110, 20);
            // btnComparar
            this.btnComparar.Location = new System.Drawing.Point(190, 10);
            this.btnComparar.Name = "btnComparar";
            this.btnComparar.Size = new System.Drawing.Size(80, 24);
            this.btnComparar.Text = "Comparar";
            this.btnComparar.Click += new System.EventHandler(this.btnComparar_Click);
            // btnAjustar
            this.btnAjustar.Location = new System.Drawing.Point(275, 10);
            this.btnAjustar.Name = "btnAjustar";
            this.btnAjustar.Size = new System.Drawing.Size(80, 24);
            this.btnAjustar.Text = "Ajustar";
            this.btnAjustar.Click += new System.EventHandler(this.btnAjustar_Click);
            // dataGrid
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.Location = new System.Drawing.Point(12, 42);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(616, 146);
            // FormAjustarMovimientos
            this.ClientSize = new System.Drawing.Size(640, 200);
            this.Controls.Add(this.labelCodigo);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.btnComparar);
            this.Controls.Add(this.btnAjustar);
            this.Controls.Add(this.dataGrid);
            this.Name = "FormAjustarMovimientos";
            this.Text = "Ajuste de Movimientos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelCodigo;
        private DevComponents.DotNetBar.Controls.TextBoxX textCodigo;
        private DevComponents.DotNetBar.ButtonX btnComparar;
        private DevComponents.DotNetBar.ButtonX btnAjustar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
