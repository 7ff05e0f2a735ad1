namespace TelneVex.Ventas
{
    partial class FormDetalleVentaOA
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelVenta = new System.Windows.Forms.Label();
            this.labelGraduacion = new System.Windows.Forms.Label();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.labelVenta.AutoSize = true;
            this.labelVenta.Location = new System.Drawing.Point(12, 12);
            this.labelVenta.Name = "labelVenta";
            this.labelGraduacion.AutoSize = true;
            this.labelGraduacion.Location = new System.Drawing.Point(12, 34);
            this.labelGraduacion.Name = "labelGraduacion";
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.Location = new System.Drawing.Point(12, 56);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(626, 232);
            this.ClientSize = new System.Drawing.Size(650, 300);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelVenta, this.labelGraduacion, this.dataGrid });
            this.Name = "FormDetalleVentaOA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle de la Venta";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelVenta;
        private System.Windows.Forms.Label labelGraduacion;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
