namespace Ralnevex.Configuracion
{
    partial class FormMantCorrelativoDoc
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
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbDocumento = new System.Windows.Forms.Label();
            this.cbDocumento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbAlmacen = new System.Windows.Forms.Label();
            this.cbAlmacen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbSerie = new System.Windows.Forms.Label();
            this.textSerie = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbEmitidos = new System.Windows.Forms.Label();
            this.textEmitidos = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbReporte = new System.Windows.Forms.Label();
            this.textReporte = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkAutomatico = new System.Windows.Forms.CheckBox();
            this.checkSoloVentas = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(12, 35);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(676, 250);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // lbDocumento
            // 
            this.lbDocumento.Location = new System.Drawing.Point(12, 303);
            this.lbDocumento.Name = "lbDocumento";
            this.lbDocumento.Size = new System.Drawing.Size(90, 20);
            this.lbDocumento.Text = "Documento";
            // 
            // cbDocumento
            // 
            this.cbDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumento.Location = new System.Drawing.Point(105, 300);
            this.cbDocumento.Name = "cbDocumento";
            this.cbDocumento.Size = new System.Drawing.Size(220, 21);
            this.cbDocumento.TabIndex = 1;
            this.cbDocumento.SelectedIndexChanged += new System.EventHandler(this.cbDocumento_SelectedIndexChanged);
            // 
            // lbAlmacen
            // 
            this.lbAlmacen.Location = new System.Drawing.Point(345, 303);
            this.lbAlmacen.Name = "lbAlmacen";
            this.lbAlmacen.Size = new System.Drawing.Size(90, 20);
            this.lbAlmacen.Text = "Almacén";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.Location = new System.Drawing.Point(440, 300);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(220, 21);
            this.cbAlmacen.TabIndex = 2;
            // 
            // lbSerie
            // 
            this.lbSerie.Location = new System.Drawing.Point(12, 331);
            this.lbSerie.Name = "lbSerie";
            this.lbSerie.Size = new System.Drawing.Size(90, 20);
            this.lbSerie.Text = "Serie";
            // 
            // textSerie
            // 
            this.textSerie.Border.Class = "TextBoxBorder";
            this.textSerie.Location = new System.Drawing.Point(105, 328);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(100, 20);
            this.textSerie.TabIndex = 3;
            // 
            // lbEmitidos
            // 
            this.lbEmitidos.Location = new System.Drawing.Point(345, 331);
            this.lbEmitidos.Name = "lbEmitidos";
            this.lbEmitidos.Size = new System.Drawing.Size(90, 20);
            this.lbEmitidos.Text = "Emitidos";
            // 
            // textEmitidos
            // 
            this.textEmitidos.Border.Class = "TextBoxBorder";
            this.textEmitidos.Location = new System.Drawing.Point(440, 328);
            this.textEmitidos.Name = "textEmitidos";
            this.textEmitidos.Size = new System.Drawing.Size(100, 20);
            this.textEmitidos.TabIndex = 4;
            // 
            // lbReporte
            // 
            this.lbReporte.Location = new System.Drawing.Point(12, 359);
            this.lbReporte.Name = "lbReporte";
            this.lbReporte.Size = new System.Drawing.Size(90, 20);
            this.lbReporte.Text = "Reporte";
            // 
            // textReporte
            // 
            this.textReporte.Border.Class = "TextBoxBorder";
            this.textReporte.Location = new System.Drawing.Point(105, 356);
            this.textReporte.Name = "textReporte";
            this.textReporte.Size = new System.Drawing.Size(220, 20);
            this.textReporte.TabIndex = 5;
            // 
            // checkAutomatico
            // 
            this.checkAutomatico.Location = new System.Drawing.Point(345, 356);
            this.checkAutomatico.Name = "checkAutomatico";
            this.checkAutomatico.Size = new System.Drawing.Size(150, 20);
            this.checkAutomatico.TabIndex = 6;
            this.checkAutomatico.Text = "Numeración automática";
            // 
            // checkSoloVentas
            // 
            this.checkSoloVentas.Location = new System.Drawing.Point(505, 356);
            this.checkSoloVentas.Name = "checkSoloVentas";
            this.checkSoloVentas.Size = new System.Drawing.Size(150, 20);
            this.checkSoloVentas.TabIndex = 7;
            this.checkSoloVentas.Text = "Solo ventas";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(598, 420);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 28);
            this.btnGuardar.TabIndex = 8;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantCorrelativoDoc
            // 
            this.ClientSize = new System.Drawing.Size(700, 470);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.checkSoloVentas);
            this.Controls.Add(this.checkAutomatico);
            this.Controls.Add(this.textReporte);
            this.Controls.Add(this.lbReporte);
            this.Controls.Add(this.textEmitidos);
            this.Controls.Add(this.lbEmitidos);
            this.Controls.Add(this.textSerie);
            this.Controls.Add(this.lbSerie);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.lbAlmacen);
            this.Controls.Add(this.cbDocumento);
            this.Controls.Add(this.lbDocumento);
            this.Controls.Add(this.dataGrid);
            this.Name = "FormMantCorrelativoDoc";
            this.Text = "Correlativo de Documentos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.Label lbDocumento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDocumento;
        private System.Windows.Forms.Label lbAlmacen;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAlmacen;
        private System.Windows.Forms.Label lbSerie;
        private DevComponents.DotNetBar.Controls.TextBoxX textSerie;
        private System.Windows.Forms.Label lbEmitidos;
        private DevComponents.DotNetBar.Controls.TextBoxX textEmitidos;
        private System.Windows.Forms.Label lbReporte;
        private DevComponents.DotNetBar.Controls.TextBoxX textReporte;
        private System.Windows.Forms.CheckBox checkAutomatico;
        private System.Windows.Forms.CheckBox checkSoloVentas;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
