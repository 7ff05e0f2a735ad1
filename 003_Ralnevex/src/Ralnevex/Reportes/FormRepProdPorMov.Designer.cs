namespace Ralnevex.Reportes
{
    partial class FormRepProdPorMov
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRepProdPorMov
            // 
            this.Name = "FormRepProdPorMov";
            this.Text = "Reporte de Movimientos";
            this.ResumeLayout(false);
        }
    }
}
