namespace TelneVex.Configuracion
{
    partial class FormClaveMaestra
    {
        private void InitializeComponent()
        {
            this.lbActual = new DevComponents.DotNetBar.LabelX();
            this.textActual = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNueva = new DevComponents.DotNetBar.LabelX();
            this.textNueva = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbConfirmar = new DevComponents.DotNetBar.LabelX();
            this.textConfirmar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.lbActual.Location = new System.Drawing.Point(15, 15);
            this.lbActual.Name = "lbActual";
            this.lbActual.Size = new System.Drawing.Size(120, 20);
            this.lbActual.Text = "Clave actual";
            this.textActual.Location = new System.Drawing.Point(140, 13);
            this.textActual.Name = "textActual";
            this.textActual.PasswordChar = '*';
            this.textActual.Size = new System.Drawing.Size(180, 20);
            this.lbNueva.Location = new System.Drawing.Point(15, 45);
            this.lbNueva.Name = "lbNueva";
            this.lbNueva.Size = new System.Drawing.Size(120, 20);
            this.lbNueva.Text = "Nueva clave";
            this.textNueva.Location = new System.Drawing.Point(140, 43);
            this.textNueva.Name = "textNueva";
            this.textNueva.PasswordChar = '*';
            this.textNueva.Size = new System.Drawing.Size(180, 20);
            this.lbConfirmar.Location = new System.Drawing.Point(15, 75);
            this.lbConfirmar.Name = "lbConfirmar";
            this.lbConfirmar.Size = new System.Drawing.Size(120, 20);
            this.lbConfirmar.Text = "Confirmar clave";
            this.textConfirmar.Location = new System.Drawing.Point(140, 73);
            this.textConfirmar.Name = "textConfirmar";
            this.textConfirmar.PasswordChar = '*';
            this.textConfirmar.Size = new System.Drawing.Size(180, 20);
            this.btnGuardar.Location = new System.Drawing.Point(220, 108);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.Controls.Add(this.lbActual);
            this.Controls.Add(this.textActual);
            this.Controls.Add(this.lbNueva);
            this.Controls.Add(this.textNueva);
            this.Controls.Add(this.lbConfirmar);
            this.Controls.Add(this.textConfirmar);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormClaveMaestra";
            this.Text = "Clave Maestra";
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbActual;
        private DevComponents.DotNetBar.Controls.TextBoxX textActual;
        private DevComponents.DotNetBar.LabelX lbNueva;
        private DevComponents.DotNetBar.Controls.TextBoxX textNueva;
        private DevComponents.DotNetBar.LabelX lbConfirmar;
        private DevComponents.DotNetBar.Controls.TextBoxX textConfirmar;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
