namespace Ralnevex.Almacen
{
    partial class FormBusquedaSalidas
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // FormBusquedaSalidas
            this.Name = "FormBusquedaSalidas";
            this.Text = "Consulta de Salidas";
            this.ResumeLayout(false);
        }
    }
}
