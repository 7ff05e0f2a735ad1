namespace Ralnevex.Reportes
{
    partial class FormRepLetrasCambio
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormRepLetrasCambio
            // 
            this.Name = "FormRepLetrasCambio";
            this.Text = "Reporte Letras de Cambio";
            this.ResumeLayout(false);
        }
    }
}
