namespace Ralnevex.Configuracion
{
    partial class FormConfiguracion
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
            this.lbParametros = new System.Windows.Forms.Label();
            this.dataGridParametros = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbTerminal = new System.Windows.Forms.Label();
            this.textTerminal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbImpresora = new System.Windows.Forms.Label();
            this.cbImpresora = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbOffline = new System.Windows.Forms.Label();
            this.dataGridOffline = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.btnCerrar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOffline)).BeginInit();
            this.SuspendLayout();
            // 
            // lbParametros
            // 
            this.lbParametros.Location = new System.Drawing.Point(12, 10);
            this.lbParametros.Name = "lbParametros";
            this.lbParametros.Size = new System.Drawing.Size(400, 20);
            this.lbParametros.Text = "Parámetros generales, preferencias y rutas";
            // 
            // dataGridParametros
            // 
            this.dataGridParametros.AllowUserToAddRows = false;
            this.dataGridParametros.AllowUserToDeleteRows = false;
            this.dataGridParametros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridParametros.Location = new System.Drawing.Point(12, 32);
            this.dataGridParametros.Name = "dataGridParametros";
            this.dataGridParametros.Size = new System.Drawing.Size(616, 250);
            this.dataGridParametros.TabIndex = 0;
            this.dataGridParametros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // lbTerminal
            // 
            this.lbTerminal.Location = new System.Drawing.Point(12, 295);
            this.lbTerminal.Name = "lbTerminal";
            this.lbTerminal.Size = new System.Drawing.Size(100, 20);
            this.lbTerminal.Text = "Terminal";
            // 
            // textTerminal
            // 
            this.textTerminal.Border.Class = "TextBoxBorder";
            this.textTerminal.Location = new System.Drawing.Point(115, 292);
            this.textTerminal.Name = "textTerminal";
            this.textTerminal.Size = new System.Drawing.Size(180, 20);
            this.textTerminal.TabIndex = 1;
            // 
            // lbImpresora
            // 
            this.lbImpresora.Location = new System.Drawing.Point(310, 295);
            this.lbImpresora.Name = "lbImpresora";
            this.lbImpresora.Size = new System.Drawing.Size(80, 20);
            this.lbImpresora.Text = "Impresora";
            // 
            // cbImpresora
            // 
            this.cbImpresora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImpresora.Location = new System.Drawing.Point(395, 292);
            this.cbImpresora.Name = "cbImpresora";
            this.cbImpresora.Size = new System.Drawing.Size(233, 21);
            this.cbImpresora.TabIndex = 2;
            this.cbImpresora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lbOffline
            // 
            this.lbOffline.Location = new System.Drawing.Point(12, 325);
            this.lbOffline.Name = "lbOffline";
            this.lbOffline.Size = new System.Drawing.Size(400, 20);
            this.lbOffline.Text = "Trabajo sin conexión";
            // 
            // dataGridOffline
            // 
            this.dataGridOffline.AllowUserToAddRows = false;
            this.dataGridOffline.AllowUserToDeleteRows = false;
            this.dataGridOffline.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridOffline.Location = new System.Drawing.Point(12, 347);
            this.dataGridOffline.Name = "dataGridOffline";
            this.dataGridOffline.Size = new System.Drawing.Size(616, 100);
            this.dataGridOffline.TabIndex = 3;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(438, 460);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 28);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(538, 460);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(90, 28);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // FormConfiguracion
            // 
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.dataGridOffline);
            this.Controls.Add(this.lbOffline);
            this.Controls.Add(this.cbImpresora);
            this.Controls.Add(this.lbImpresora);
            this.Controls.Add(this.textTerminal);
            this.Controls.Add(this.lbTerminal);
            this.Controls.Add(this.dataGridParametros);
            this.Controls.Add(this.lbParametros);
            this.Name = "FormConfiguracion";
            this.Text = "Configuración del Sistema";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOffline)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbParametros;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridParametros;
        private System.Windows.Forms.Label lbTerminal;
        private DevComponents.DotNetBar.Controls.TextBoxX textTerminal;
        private System.Windows.Forms.Label lbImpresora;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbImpresora;
        private System.Windows.Forms.Label lbOffline;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridOffline;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.ButtonX btnCerrar;
    }
}
