namespace Ralnevex.Mantenimiento
{
    partial class FormMantDocumentos
    {
        private void InitializeComponent()
        {
            this.lbBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCodigo = new DevComponents.DotNetBar.LabelX();
            this.textCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNombre = new DevComponents.DotNetBar.LabelX();
            this.textNombre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbAbreviatura = new DevComponents.DotNetBar.LabelX();
            this.textAbreviatura = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbReporte = new DevComponents.DotNetBar.LabelX();
            this.textReporte = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkContable = new System.Windows.Forms.CheckBox();
            this.chkAfectoImpuesto = new System.Windows.Forms.CheckBox();
            this.chkHabilitado = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.Location = new System.Drawing.Point(12, 34);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(60, 20);
            this.lbBuscar.Text = "Buscar";
            // 
            // textBuscar
            // 
            this.textBuscar.Location = new System.Drawing.Point(75, 32);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.textBuscar.TabIndex = 1;
            // 
            // dataGrid
            // 
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 60);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 250);
            this.dataGrid.TabIndex = 2;
            // 
            // lbCodigo
            // 
            this.lbCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbCodigo.Location = new System.Drawing.Point(12, 325);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.Size = new System.Drawing.Size(90, 20);
            this.lbCodigo.Text = "Código";
            // 
            // textCodigo
            // 
            this.textCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textCodigo.Location = new System.Drawing.Point(105, 323);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(80, 20);
            this.textCodigo.TabIndex = 4;
            // 
            // lbNombre
            // 
            this.lbNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbNombre.Location = new System.Drawing.Point(200, 325);
            this.lbNombre.Name = "lbNombre";
            this.lbNombre.Size = new System.Drawing.Size(70, 20);
            this.lbNombre.Text = "Nombre";
            // 
            // textNombre
            // 
            this.textNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textNombre.Location = new System.Drawing.Point(275, 323);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(300, 20);
            this.textNombre.TabIndex = 6;
            // 
            // lbAbreviatura
            // 
            this.lbAbreviatura.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbAbreviatura.Location = new System.Drawing.Point(12, 355);
            this.lbAbreviatura.Name = "lbAbreviatura";
            this.lbAbreviatura.Size = new System.Drawing.Size(90, 20);
            this.lbAbreviatura.Text = "Abreviatura";
            // 
            // textAbreviatura
            // 
            this.textAbreviatura.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textAbreviatura.Location = new System.Drawing.Point(105, 353);
            this.textAbreviatura.Name = "textAbreviatura";
            this.textAbreviatura.Size = new System.Drawing.Size(80, 20);
            this.textAbreviatura.TabIndex = 8;
            // 
            // lbReporte
            // 
            this.lbReporte.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbReporte.Location = new System.Drawing.Point(200, 355);
            this.lbReporte.Name = "lbReporte";
            this.lbReporte.Size = new System.Drawing.Size(70, 20);
            this.lbReporte.Text = "Reporte";
            // 
            // textReporte
            // 
            this.textReporte.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textReporte.Location = new System.Drawing.Point(275, 353);
            this.textReporte.Name = "textReporte";
            this.textReporte.Size = new System.Drawing.Size(300, 20);
            this.textReporte.TabIndex = 10;
            // 
            // chkContable
            // 
            this.chkContable.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkContable.Location = new System.Drawing.Point(105, 385);
            this.chkContable.Name = "chkContable";
            this.chkContable.Size = new System.Drawing.Size(100, 20);
            this.chkContable.TabIndex = 11;
            this.chkContable.Text = "Contable";
            // 
            // chkAfectoImpuesto
            // 
            this.chkAfectoImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkAfectoImpuesto.Location = new System.Drawing.Point(210, 385);
            this.chkAfectoImpuesto.Name = "chkAfectoImpuesto";
            this.chkAfectoImpuesto.Size = new System.Drawing.Size(130, 20);
            this.chkAfectoImpuesto.TabIndex = 12;
            this.chkAfectoImpuesto.Text = "Afecto a impuesto";
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.chkHabilitado.Location = new System.Drawing.Point(345, 385);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(100, 20);
            this.chkHabilitado.TabIndex = 13;
            this.chkHabilitado.Text = "Habilitado";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(648, 425);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 14;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantDocumentos
            // 
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbCodigo);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.lbNombre);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.lbAbreviatura);
            this.Controls.Add(this.textAbreviatura);
            this.Controls.Add(this.lbReporte);
            this.Controls.Add(this.textReporte);
            this.Controls.Add(this.chkContable);
            this.Controls.Add(this.chkAfectoImpuesto);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantDocumentos";
            this.Text = "Documentos";
            this.Load += new System.EventHandler(this.FormMantDocumentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbCodigo;
        private DevComponents.DotNetBar.Controls.TextBoxX textCodigo;
        private DevComponents.DotNetBar.LabelX lbNombre;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombre;
        private DevComponents.DotNetBar.LabelX lbAbreviatura;
        private DevComponents.DotNetBar.Controls.TextBoxX textAbreviatura;
        private DevComponents.DotNetBar.LabelX lbReporte;
        private DevComponents.DotNetBar.Controls.TextBoxX textReporte;
        private System.Windows.Forms.CheckBox chkContable;
        private System.Windows.Forms.CheckBox chkAfectoImpuesto;
        private System.Windows.Forms.CheckBox chkHabilitado;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
