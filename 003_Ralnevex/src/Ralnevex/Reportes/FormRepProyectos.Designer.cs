namespace Ralnevex.Reportes
{
    partial class FormRepProyectos
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRepProyectos
            // 
            this.Name = "FormRepProyectos";
            this.Text = "Reporte de Proyectos";
            this.ResumeLayout(false);
        }
    }
}
