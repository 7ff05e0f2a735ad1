namespace TelneVex.Mantenimiento
{
    partial class FormMantLunas
    {
        private void InitializeComponent()
        {
            this.lbLaboratorio = new DevComponents.DotNetBar.LabelX();
            this.cbLaboratorio = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGuardarLaboratorio = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbTipo = new DevComponents.DotNetBar.LabelX();
            this.cbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDescripcion = new DevComponents.DotNetBar.LabelX();
            this.textDescripcion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbAbreviatura = new DevComponents.DotNetBar.LabelX();
            this.textAbreviatura = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.lbLaboratorio.Location = new System.Drawing.Point(12, 34);
            this.lbLaboratorio.Name = "lbLaboratorio";
            this.lbLaboratorio.Size = new System.Drawing.Size(75, 20);
            this.lbLaboratorio.Text = "Laboratorio";
            this.cbLaboratorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLaboratorio.Location = new System.Drawing.Point(90, 32);
            this.cbLaboratorio.Name = "cbLaboratorio";
            this.cbLaboratorio.Size = new System.Drawing.Size(250, 21);
            this.cbLaboratorio.SelectionChangeCommitted += new System.EventHandler(this.cbLaboratorio_SelectionChangeCommitted);
            this.btnGuardarLaboratorio.Location = new System.Drawing.Point(350, 29);
            this.btnGuardarLaboratorio.Name = "btnGuardarLaboratorio";
            this.btnGuardarLaboratorio.Size = new System.Drawing.Size(190, 26);
            this.btnGuardarLaboratorio.Text = "Guardar lunas del laboratorio";
            this.btnGuardarLaboratorio.Click += new System.EventHandler(this.btnGuardarLaboratorio_Click);
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 62);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 250);
            this.lbTipo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbTipo.Location = new System.Drawing.Point(12, 325);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(75, 20);
            this.lbTipo.Text = "Tipo";
            this.cbTipo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Location = new System.Drawing.Point(90, 323);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(160, 21);
            this.lbDescripcion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbDescripcion.Location = new System.Drawing.Point(265, 325);
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Size = new System.Drawing.Size(75, 20);
            this.lbDescripcion.Text = "Descripción";
            this.textDescripcion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textDescripcion.Location = new System.Drawing.Point(345, 323);
            this.textDescripcion.MaxLength = 100;
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.Size = new System.Drawing.Size(250, 20);
            this.lbAbreviatura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbAbreviatura.Location = new System.Drawing.Point(12, 355);
            this.lbAbreviatura.Name = "lbAbreviatura";
            this.lbAbreviatura.Size = new System.Drawing.Size(75, 20);
            this.lbAbreviatura.Text = "Abreviatura";
            this.textAbreviatura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textAbreviatura.Location = new System.Drawing.Point(90, 353);
            this.textAbreviatura.MaxLength = 20;
            this.textAbreviatura.Name = "textAbreviatura";
            this.textAbreviatura.Size = new System.Drawing.Size(100, 20);
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGuardar.Location = new System.Drawing.Point(648, 390);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(760, 435);
            this.Controls.Add(this.lbLaboratorio);
            this.Controls.Add(this.cbLaboratorio);
            this.Controls.Add(this.btnGuardarLaboratorio);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbTipo);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.lbDescripcion);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.lbAbreviatura);
            this.Controls.Add(this.textAbreviatura);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantLunas";
            this.Text = "Lunas";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbLaboratorio;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbLaboratorio;
        private DevComponents.DotNetBar.ButtonX btnGuardarLaboratorio;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbTipo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipo;
        private DevComponents.DotNetBar.LabelX lbDescripcion;
        private DevComponents.DotNetBar.Controls.TextBoxX textDescripcion;
        private DevComponents.DotNetBar.LabelX lbAbreviatura;
        private DevComponents.DotNetBar.Controls.TextBoxX textAbreviatura;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
