namespace TelneVex.HistoriaClinica
{
    partial class FormFillMedida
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
            this.labelCliente = new System.Windows.Forms.Label();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnSeleccionar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.labelCliente.AutoSize = true;
            this.labelCliente.Location = new System.Drawing.Point(12, 12);
            this.labelCliente.Name = "labelCliente";
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.Location = new System.Drawing.Point(12, 34);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(700, 260);
            this.dataGrid.DoubleClick += new System.EventHandler(this.btnSeleccionar_Click);
            this.btnSeleccionar.Location = new System.Drawing.Point(532, 304);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(85, 28);
            this.btnSeleccionar.Text = "Seleccionar";
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(627, 304);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 28);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(725, 344);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelCliente, this.dataGrid, this.btnSeleccionar, this.btnCancelar });
            this.Name = "FormFillMedida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graduaciones del Paciente";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelCliente;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.ButtonX btnSeleccionar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
    }
}
