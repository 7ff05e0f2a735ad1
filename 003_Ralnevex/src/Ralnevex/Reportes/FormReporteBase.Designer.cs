namespace Ralnevex.Reportes
{
    partial class FormReporteBase
    {
        private void InitializeComponent()
        {
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.labelDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.labelHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.labelAlmacen = new DevComponents.DotNetBar.LabelX();
            this.cbAlmacen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnMostrar = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.labelDesde);
            this.panelFiltros.Controls.Add(this.dtpDesde);
            this.panelFiltros.Controls.Add(this.labelHasta);
            this.panelFiltros.Controls.Add(this.dtpHasta);
            this.panelFiltros.Controls.Add(this.labelAlmacen);
            this.panelFiltros.Controls.Add(this.cbAlmacen);
            this.panelFiltros.Controls.Add(this.btnMostrar);
            this.panelFiltros.Controls.Add(this.btnImprimir);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(800, 68);
            // 
            // labelDesde
            // 
            this.labelDesde.Location = new System.Drawing.Point(10, 9);
            this.labelDesde.Name = "labelDesde";
            this.labelDesde.Size = new System.Drawing.Size(45, 20);
            this.labelDesde.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(60, 8);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(105, 22);
            // 
            // labelHasta
            // 
            this.labelHasta.Location = new System.Drawing.Point(175, 9);
            this.labelHasta.Name = "labelHasta";
            this.labelHasta.Size = new System.Drawing.Size(75, 20);
            this.labelHasta.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(255, 8);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(105, 22);
            // 
            // labelAlmacen
            // 
            this.labelAlmacen.Location = new System.Drawing.Point(375, 9);
            this.labelAlmacen.Name = "labelAlmacen";
            this.labelAlmacen.Size = new System.Drawing.Size(55, 20);
            this.labelAlmacen.Text = "Almacén";
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.Location = new System.Drawing.Point(435, 8);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(150, 22);
            // 
            // btnMostrar
            // 
            this.btnMostrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMostrar.Location = new System.Drawing.Point(610, 6);
            this.btnMostrar.Name = "btnMostrar";
            this.btnMostrar.Size = new System.Drawing.Size(85, 26);
            this.btnMostrar.Text = "Mostrar";
            this.btnMostrar.Click += new System.EventHandler(this.btnMostrar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImprimir.Location = new System.Drawing.Point(705, 6);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(85, 26);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // FormReporteBase
            // 
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.panelFiltros);
            this.Name = "FormReporteBase";
            this.Load += new System.EventHandler(this.FormReporteBase_Load);
            this.panelFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel panelFiltros;
        protected DevComponents.DotNetBar.LabelX labelDesde;
        protected System.Windows.Forms.DateTimePicker dtpDesde;
        protected DevComponents.DotNetBar.LabelX labelHasta;
        protected System.Windows.Forms.DateTimePicker dtpHasta;
        protected DevComponents.DotNetBar.LabelX labelAlmacen;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cbAlmacen;
        protected DevComponents.DotNetBar.ButtonX btnMostrar;
        protected DevComponents.DotNetBar.ButtonX btnImprimir;
        protected DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
