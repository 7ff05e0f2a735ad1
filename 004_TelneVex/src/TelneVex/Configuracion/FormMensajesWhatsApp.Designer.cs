namespace TelneVex.Configuracion
{
    partial class FormMensajesWhatsApp
    {
        private void InitializeComponent()
        {
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbTipo = new DevComponents.DotNetBar.LabelX();
            this.cbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbCampos = new DevComponents.DotNetBar.LabelX();
            this.textMensaje = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 32);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 250);
            this.lbTipo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbTipo.Location = new System.Drawing.Point(12, 295);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(40, 20);
            this.lbTipo.Text = "Tipo";
            this.cbTipo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Items.AddRange(new object[] { "LENTES LISTOS", "PROMOCIONES", "PENDIENTE DE PAGO", "RECORDATORIO DE CITA" });
            this.cbTipo.Location = new System.Drawing.Point(55, 293);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(180, 21);
            this.lbCampos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbCampos.Location = new System.Drawing.Point(250, 295);
            this.lbCampos.Name = "lbCampos";
            this.lbCampos.Size = new System.Drawing.Size(498, 20);
            this.lbCampos.Text = "Campos: [CLIENTE] [SALDO] [FECHA_CITA] [FECHA_ENTREGA] [DOCUMENTO]";
            this.textMensaje.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textMensaje.Location = new System.Drawing.Point(12, 322);
            this.textMensaje.MaxLength = 1000;
            this.textMensaje.Multiline = true;
            this.textMensaje.Name = "textMensaje";
            this.textMensaje.Size = new System.Drawing.Size(736, 70);
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGuardar.Location = new System.Drawing.Point(648, 400);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbTipo);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.lbCampos);
            this.Controls.Add(this.textMensaje);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMensajesWhatsApp";
            this.Text = "Mensajes WhatsApp";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbTipo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipo;
        private DevComponents.DotNetBar.LabelX lbCampos;
        private DevComponents.DotNetBar.Controls.TextBoxX textMensaje;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
