namespace TelneVex.Adjuntar
{
    partial class FormArchivoAdjuntos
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
            this.labelDescripcion = new System.Windows.Forms.Label();
            this.textDescripcion = new System.Windows.Forms.TextBox();
            this.btnAdjuntar = new DevComponents.DotNetBar.ButtonX();
            this.btnGuardarComo = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.labelDescripcion.AutoSize = true;
            this.labelDescripcion.Location = new System.Drawing.Point(12, 16);
            this.labelDescripcion.Text = "Descripción";
            this.textDescripcion.Location = new System.Drawing.Point(85, 12);
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.Size = new System.Drawing.Size(250, 20);
            this.btnAdjuntar.Location = new System.Drawing.Point(345, 9);
            this.btnAdjuntar.Name = "btnAdjuntar";
            this.btnAdjuntar.Size = new System.Drawing.Size(85, 26);
            this.btnAdjuntar.Text = "Adjuntar...";
            this.btnAdjuntar.Click += new System.EventHandler(this.btnAdjuntar_Click);
            this.btnGuardarComo.Location = new System.Drawing.Point(440, 9);
            this.btnGuardarComo.Name = "btnGuardarComo";
            this.btnGuardarComo.Size = new System.Drawing.Size(95, 26);
            this.btnGuardarComo.Text = "Guardar copia...";
            this.btnGuardarComo.Click += new System.EventHandler(this.btnGuardarComo_Click);
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Location = new System.Drawing.Point(12, 44);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(523, 250);
            this.ClientSize = new System.Drawing.Size(548, 306);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelDescripcion, this.textDescripcion, this.btnAdjuntar,
                this.btnGuardarComo, this.dataGrid });
            this.Name = "FormArchivoAdjuntos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Archivos Adjuntos";
            this.Load += new System.EventHandler(this.FormArchivoAdjuntos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDescripcion;
        private System.Windows.Forms.TextBox textDescripcion;
        private DevComponents.DotNetBar.ButtonX btnAdjuntar;
        private DevComponents.DotNetBar.ButtonX btnGuardarComo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
