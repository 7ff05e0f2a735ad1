namespace TelneVex.Dialogos
{
    partial class FormActivar
    {
        private void InitializeComponent()
        {
            this.lbSistema = new DevComponents.DotNetBar.LabelX();
            this.lbEstado = new DevComponents.DotNetBar.LabelX();
            this.lbEmpresa = new DevComponents.DotNetBar.LabelX();
            this.btnCerrar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.lbSistema.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbSistema.Location = new System.Drawing.Point(15, 15);
            this.lbSistema.Name = "lbSistema";
            this.lbSistema.Size = new System.Drawing.Size(360, 25);
            this.lbEstado.Location = new System.Drawing.Point(15, 50);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(360, 20);
            this.lbEmpresa.Location = new System.Drawing.Point(15, 75);
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Size = new System.Drawing.Size(360, 20);
            this.btnCerrar.Location = new System.Drawing.Point(285, 108);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(90, 28);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.ClientSize = new System.Drawing.Size(390, 150);
            this.Controls.Add(this.lbSistema);
            this.Controls.Add(this.lbEstado);
            this.Controls.Add(this.lbEmpresa);
            this.Controls.Add(this.btnCerrar);
            this.Name = "FormActivar";
            this.Text = "Activar";
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbSistema;
        private DevComponents.DotNetBar.LabelX lbEstado;
        private DevComponents.DotNetBar.LabelX lbEmpresa;
        private DevComponents.DotNetBar.ButtonX btnCerrar;
    }
}
