namespace Ralnevex.Reportes
{
    partial class FormRepCompaProdMov
    {
        private void InitializeComponent()
        {
            this.chkSoloDiferencias = new System.Windows.Forms.CheckBox();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSoloDiferencias
            // 
            this.chkSoloDiferencias.Location = new System.Drawing.Point(10, 40);
            this.chkSoloDiferencias.Name = "chkSoloDiferencias";
            this.chkSoloDiferencias.Size = new System.Drawing.Size(260, 22);
            this.chkSoloDiferencias.Text = "Imprimir solo los que no cuadran";
            // 
            // FormRepCompaProdMov
            // 
            this.panelFiltros.Controls.Add(this.chkSoloDiferencias);
            this.Name = "FormRepCompaProdMov";
            this.Text = "Movimientos con Stock";
            this.panelFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkSoloDiferencias;
    }
}
