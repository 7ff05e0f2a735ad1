namespace Ralnevex.FormMaster
{
    partial class FormMasterForm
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
            this.SuspendLayout();
            // 
            // FormMasterForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "FormMasterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
