namespace TelneVex.UC.BuscarVentas
{
    partial class UCTodasVentas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucIntervalos = new TelneVex.UC.Filtros.UCIntervalos();
            this.chkAnulados = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.ucIntervalos.Location = new System.Drawing.Point(0, 0);
            this.ucIntervalos.Name = "ucIntervalos";
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new System.Drawing.Point(425, 26);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Text = "Solo anuladas";
            this.Controls.Add(this.ucIntervalos);
            this.Controls.Add(this.chkAnulados);
            this.Name = "UCTodasVentas";
            this.Size = new System.Drawing.Size(540, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TelneVex.UC.Filtros.UCIntervalos ucIntervalos;
        private System.Windows.Forms.CheckBox chkAnulados;
    }
}
