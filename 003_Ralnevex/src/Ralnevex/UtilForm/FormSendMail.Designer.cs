namespace Ralnevex.UtilForm
{
    partial class FormSendMail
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
            this.lbPara = new System.Windows.Forms.Label();
            this.textPara = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbAsunto = new System.Windows.Forms.Label();
            this.textAsunto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbContenido = new System.Windows.Forms.Label();
            this.textContenido = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbAdjuntos = new System.Windows.Forms.Label();
            this.listAdjuntos = new System.Windows.Forms.ListBox();
            this.buttonEnviar = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancelar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbPara
            // 
            this.lbPara.BackColor = System.Drawing.Color.Transparent;
            this.lbPara.Location = new System.Drawing.Point(12, 14);
            this.lbPara.Name = "lbPara";
            this.lbPara.Size = new System.Drawing.Size(80, 20);
            this.lbPara.Text = "Para";
            // 
            // textPara
            // 
            this.textPara.Border.Class = "TextBoxBorder";
            this.textPara.Location = new System.Drawing.Point(95, 12);
            this.textPara.Name = "textPara";
            this.textPara.Size = new System.Drawing.Size(420, 20);
            this.textPara.TabIndex = 0;
            // 
            // lbAsunto
            // 
            this.lbAsunto.BackColor = System.Drawing.Color.Transparent;
            this.lbAsunto.Location = new System.Drawing.Point(12, 40);
            this.lbAsunto.Name = "lbAsunto";
            this.lbAsunto.Size = new System.Drawing.Size(80, 20);
            this.lbAsunto.Text = "Asunto";
            // 
            // textAsunto
            // 
            this.textAsunto.Border.Class = "TextBoxBorder";
            this.textAsunto.Location = new System.Drawing.Point(95, 38);
            this.textAsunto.Name = "textAsunto";
            this.textAsunto.Size = new System.Drawing.Size(420, 20);
            this.textAsunto.TabIndex = 1;
            // 
            // lbContenido
            // 
            this.lbContenido.BackColor = System.Drawing.Color.Transparent;
            this.lbContenido.Location = new System.Drawing.Point(12, 66);
            this.lbContenido.Name = "lbContenido";
            this.lbContenido.Size = new System.Drawing.Size(80, 20);
            this.lbContenido.Text = "Mensaje";
            // 
            // textContenido
            // 
            this.textContenido.Border.Class = "TextBoxBorder";
            this.textContenido.Location = new System.Drawing.Point(95, 64);
            this.textContenido.Multiline = true;
            this.textContenido.Name = "textContenido";
            this.textContenido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textContenido.Size = new System.Drawing.Size(420, 120);
            this.textContenido.TabIndex = 2;
            // 
            // lbAdjuntos
            // 
            this.lbAdjuntos.BackColor = System.Drawing.Color.Transparent;
            this.lbAdjuntos.Location = new System.Drawing.Point(12, 192);
            this.lbAdjuntos.Name = "lbAdjuntos";
            this.lbAdjuntos.Size = new System.Drawing.Size(80, 20);
            this.lbAdjuntos.Text = "Adjuntos";
            // 
            // listAdjuntos
            // 
            this.listAdjuntos.FormattingEnabled = true;
            this.listAdjuntos.Location = new System.Drawing.Point(95, 190);
            this.listAdjuntos.Name = "listAdjuntos";
            this.listAdjuntos.Size = new System.Drawing.Size(420, 69);
            this.listAdjuntos.TabIndex = 3;
            // 
            // buttonEnviar
            // 
            this.buttonEnviar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonEnviar.Image = global::Ralnevex.Properties.Resources.accept;
            this.buttonEnviar.Location = new System.Drawing.Point(311, 270);
            this.buttonEnviar.Name = "buttonEnviar";
            this.buttonEnviar.Size = new System.Drawing.Size(99, 30);
            this.buttonEnviar.TabIndex = 4;
            this.buttonEnviar.Text = "Enviar";
            this.buttonEnviar.Click += new System.EventHandler(this.buttonEnviar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonCancelar.Image = global::Ralnevex.Properties.Resources.FormCancel;
            this.buttonCancelar.Location = new System.Drawing.Point(416, 270);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(99, 30);
            this.buttonCancelar.TabIndex = 5;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // FormSendMail
            // 
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(530, 310);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonEnviar);
            this.Controls.Add(this.listAdjuntos);
            this.Controls.Add(this.lbAdjuntos);
            this.Controls.Add(this.textContenido);
            this.Controls.Add(this.lbContenido);
            this.Controls.Add(this.textAsunto);
            this.Controls.Add(this.lbAsunto);
            this.Controls.Add(this.textPara);
            this.Controls.Add(this.lbPara);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSendMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enviar Correo";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbPara;
        private DevComponents.DotNetBar.Controls.TextBoxX textPara;
        private System.Windows.Forms.Label lbAsunto;
        private DevComponents.DotNetBar.Controls.TextBoxX textAsunto;
        private System.Windows.Forms.Label lbContenido;
        private DevComponents.DotNetBar.Controls.TextBoxX textContenido;
        private System.Windows.Forms.Label lbAdjuntos;
        private System.Windows.Forms.ListBox listAdjuntos;
        private DevComponents.DotNetBar.ButtonX buttonEnviar;
        private DevComponents.DotNetBar.ButtonX buttonCancelar;
    }
}
