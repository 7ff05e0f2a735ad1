namespace Ralnevex.Ventas
{
    partial class FormConsultaAvanzada
    {
        private void InitializeComponent()
        {
            this.lbSimilares = new System.Windows.Forms.Label();
            this.dataGridSimilares = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSimilares)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSimilares
            // 
            this.lbSimilares.Location = new System.Drawing.Point(12, 398);
            this.lbSimilares.Name = "lbSimilares";
            this.lbSimilares.Size = new System.Drawing.Size(300, 20);
            this.lbSimilares.Text = "Productos similares y equivalentes";
            // 
            // dataGridSimilares
            // 
            this.dataGridSimilares.AllowUserToAddRows = false;
            this.dataGridSimilares.Location = new System.Drawing.Point(12, 420);
            this.dataGridSimilares.Name = "dataGridSimilares";
            this.dataGridSimilares.ReadOnly = true;
            this.dataGridSimilares.Size = new System.Drawing.Size(640, 120);
            this.dataGridSimilares.TabIndex = 5;
            // 
            // FormConsultaAvanzada
            // 
            this.ClientSize = new System.Drawing.Size(664, 552);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbSimilares, this.dataGridSimilares });
            this.Name = "FormConsultaAvanzada";
            this.Text = "Consulta Avanzada de Stock";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSimilares)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbSimilares;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridSimilares;
    }
}
