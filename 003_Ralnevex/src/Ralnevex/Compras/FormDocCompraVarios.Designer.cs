namespace Ralnevex.Compras
{
    partial class FormDocCompraVarios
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
            this.cabecera = new Ralnevex.Compras.UCCabeceraCompra();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // cabecera
            // 
            this.cabecera.Location = new System.Drawing.Point(12, 12);
            this.cabecera.Name = "cabecera";
            this.cabecera.Size = new System.Drawing.Size(776, 90);
            this.cabecera.TabIndex = 0;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(658, 110);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(130, 28);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormDocCompraVarios
            // 
            this.ClientSize = new System.Drawing.Size(800, 150);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.cabecera);
            this.Name = "FormDocCompraVarios";
            this.Text = "Facturas Varias";
            this.Load += new System.EventHandler(this.FormDocCompraVarios_Load);
            this.ResumeLayout(false);
        }

        private Ralnevex.Compras.UCCabeceraCompra cabecera;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
