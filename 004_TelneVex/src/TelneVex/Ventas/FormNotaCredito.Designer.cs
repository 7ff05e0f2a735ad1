namespace TelneVex.Ventas
{
    partial class FormNotaCredito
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
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cbDocumento = new System.Windows.Forms.ComboBox();
            this.textNro = new System.Windows.Forms.TextBox();
            this.labelGlosa = new System.Windows.Forms.Label();
            this.textGlosa = new System.Windows.Forms.TextBox();
            this.btnEmitir = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.labelVenta.AutoSize = true;
            this.labelVenta.Location = new System.Drawing.Point(12, 12);
            this.labelVenta.Name = "labelVenta";
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Location = new System.Drawing.Point(12, 34);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(576, 180);
            this.cbDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumento.Location = new System.Drawing.Point(12, 224);
            this.cbDocumento.Name = "cbDocumento";
            this.cbDocumento.Size = new System.Drawing.Size(200, 21);
            this.cbDocumento.SelectedIndexChanged += new System.EventHandler(this.cbDocumento_SelectedIndexChanged);
            this.textNro.Location = new System.Drawing.Point(220, 224);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(100, 20);
            this.labelGlosa.AutoSize = true;
            this.labelGlosa.Location = new System.Drawing.Point(12, 256);
            this.labelGlosa.Text = "Motivo";
            this.textGlosa.Location = new System.Drawing.Point(70, 253);
            this.textGlosa.Name = "textGlosa";
            this.textGlosa.Size = new System.Drawing.Size(420, 20);
            this.btnEmitir.Location = new System.Drawing.Point(503, 249);
            this.btnEmitir.Name = "btnEmitir";
            this.btnEmitir.Size = new System.Drawing.Size(85, 28);
            this.btnEmitir.Text = "Emitir";
            this.btnEmitir.Click += new System.EventHandler(this.btnEmitir_Click);
            this.ClientSize = new System.Drawing.Size(600, 290);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelVenta, this.dataGrid, this.cbDocumento, this.textNro,
                this.labelGlosa, this.textGlosa, this.btnEmitir });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormNotaCredito";
            this.Text = "Nota de Anulación";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelVenta;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.ComboBox cbDocumento;
        private System.Windows.Forms.TextBox textNro;
        private System.Windows.Forms.Label labelGlosa;
        private System.Windows.Forms.TextBox textGlosa;
        private DevComponents.DotNetBar.ButtonX btnEmitir;
    }
}
