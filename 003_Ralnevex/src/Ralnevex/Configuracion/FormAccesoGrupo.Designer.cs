namespace Ralnevex.Configuracion
{
    partial class FormAccesoGrupo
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
            this.lbModulo = new System.Windows.Forms.Label();
            this.cbModulo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbGrupo = new System.Windows.Forms.Label();
            this.cbGrupo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbModulo
            // 
            this.lbModulo.Location = new System.Drawing.Point(12, 15);
            this.lbModulo.Name = "lbModulo";
            this.lbModulo.Size = new System.Drawing.Size(60, 20);
            this.lbModulo.Text = "Módulo";
            // 
            // cbModulo
            // 
            this.cbModulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModulo.Location = new System.Drawing.Point(75, 12);
            this.cbModulo.Name = "cbModulo";
            this.cbModulo.Size = new System.Drawing.Size(180, 21);
            this.cbModulo.TabIndex = 0;
            this.cbModulo.SelectedIndexChanged += new System.EventHandler(this.cbModulo_SelectedIndexChanged);
            // 
            // lbGrupo
            // 
            this.lbGrupo.Location = new System.Drawing.Point(275, 15);
            this.lbGrupo.Name = "lbGrupo";
            this.lbGrupo.Size = new System.Drawing.Size(60, 20);
            this.lbGrupo.Text = "Grupo";
            // 
            // cbGrupo
            // 
            this.cbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupo.Location = new System.Drawing.Point(338, 12);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.Size = new System.Drawing.Size(210, 21);
            this.cbGrupo.TabIndex = 1;
            this.cbGrupo.SelectedIndexChanged += new System.EventHandler(this.cbGrupo_SelectedIndexChanged);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(12, 45);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(536, 400);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(458, 458);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 28);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormAccesoGrupo
            // 
            this.ClientSize = new System.Drawing.Size(560, 500);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.cbGrupo);
            this.Controls.Add(this.lbGrupo);
            this.Controls.Add(this.cbModulo);
            this.Controls.Add(this.lbModulo);
            this.Name = "FormAccesoGrupo";
            this.Text = "Accesos por Grupos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbModulo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbModulo;
        private System.Windows.Forms.Label lbGrupo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbGrupo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
