namespace Ralnevex.Reportes
{
    partial class FormRepProdAgrupada
    {
        private void InitializeComponent()
        {
            this.labelForma = new DevComponents.DotNetBar.LabelX();
            this.cbForma = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelForma
            // 
            this.labelForma.Location = new System.Drawing.Point(10, 9);
            this.labelForma.Name = "labelForma";
            this.labelForma.Size = new System.Drawing.Size(75, 20);
            this.labelForma.Text = "Agrupar por";
            // 
            // cbForma
            // 
            this.cbForma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForma.Location = new System.Drawing.Point(90, 8);
            this.cbForma.Name = "cbForma";
            this.cbForma.Size = new System.Drawing.Size(200, 22);
            this.cbForma.Items.AddRange(new object[] { "FAMILIA Y LINEA", "MARCA", "CATEGORIA", "ALMACEN (CRUZADO)" });
            // 
            // FormRepProdAgrupada
            // 
            this.panelFiltros.Controls.Add(this.labelForma);
            this.panelFiltros.Controls.Add(this.cbForma);
            this.Name = "FormRepProdAgrupada";
            this.Text = "Reporte por Forma Agrupada";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelForma;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbForma;
    }
}
