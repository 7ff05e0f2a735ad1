namespace TelneVex.Reportes
{
    partial class FormRepInventario
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "FormRepInventario";
            this.ResumeLayout(false);
        }
    }
}
