namespace Ralnevex.Reportes
{
    partial class FormRepOtros
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRepOtros
            // 
            this.Name = "FormRepOtros";
            this.Text = "Reporte de valorizaciones";
            this.ResumeLayout(false);
        }
    }
}
