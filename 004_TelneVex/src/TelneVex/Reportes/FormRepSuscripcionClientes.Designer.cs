namespace TelneVex.Reportes
{
    partial class FormRepSuscripcionClientes
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "FormRepSuscripcionClientes";
            this.Text = "Suscripción de Clientes";
            this.ResumeLayout(false);
        }
    }
}
