namespace Ralnevex.DbSql
{
    partial class FormManagementSql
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
            this.textQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnEjecutar = new DevComponents.DotNetBar.ButtonX();
            this.lbResultado = new System.Windows.Forms.Label();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // textQuery
            // 
            this.textQuery.Border.Class = "TextBoxBorder";
            this.textQuery.Location = new System.Drawing.Point(12, 12);
            this.textQuery.Name = "textQuery";
            this.textQuery.Size = new System.Drawing.Size(676, 120);
            this.textQuery.TabIndex = 0;
            this.textQuery.Multiline = true;
            this.textQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Location = new System.Drawing.Point(12, 140);
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(90, 28);
            this.btnEjecutar.TabIndex = 1;
            this.btnEjecutar.Text = "Ejecutar";
            this.btnEjecutar.Click += new System.EventHandler(this.btnEjecutar_Click);
            // 
            // lbResultado
            // 
            this.lbResultado.Location = new System.Drawing.Point(110, 146);
            this.lbResultado.Name = "lbResultado";
            this.lbResultado.Size = new System.Drawing.Size(578, 20);
            this.lbResultado.Text = "";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(12, 175);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(676, 313);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.ReadOnly = true;
            // 
            // FormManagementSql
            // 
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbResultado);
            this.Controls.Add(this.btnEjecutar);
            this.Controls.Add(this.textQuery);
            this.Name = "FormManagementSql";
            this.Text = "Querys";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TextBoxX textQuery;
        private DevComponents.DotNetBar.ButtonX btnEjecutar;
        private System.Windows.Forms.Label lbResultado;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
