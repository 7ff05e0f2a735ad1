namespace TelneVex.UC.BuscarVentas
{
    partial class UCEstadoPagoEntregas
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
            this.cbEstadoPago = new System.Windows.Forms.ComboBox();
            this.cbEstadoEntrega = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.ucIntervalos.Location = new System.Drawing.Point(0, 0);
            this.ucIntervalos.Name = "ucIntervalos";
            this.cbEstadoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstadoPago.Items.AddRange(new object[] { "PENDIENTES DE PAGO", "PAGADAS" });
            this.cbEstadoPago.Location = new System.Drawing.Point(425, 24);
            this.cbEstadoPago.Name = "cbEstadoPago";
            this.cbEstadoPago.Size = new System.Drawing.Size(140, 21);
            this.cbEstadoEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstadoEntrega.Items.AddRange(new object[] { "TODAS LAS ENTREGAS", "01 PENDIENTE", "02 ENTREGADO" });
            this.cbEstadoEntrega.Location = new System.Drawing.Point(575, 24);
            this.cbEstadoEntrega.Name = "cbEstadoEntrega";
            this.cbEstadoEntrega.Size = new System.Drawing.Size(140, 21);
            this.Controls.Add(this.ucIntervalos);
            this.Controls.Add(this.cbEstadoPago);
            this.Controls.Add(this.cbEstadoEntrega);
            this.Name = "UCEstadoPagoEntregas";
            this.Size = new System.Drawing.Size(725, 52);
            this.ResumeLayout(false);
        }

        private TelneVex.UC.Filtros.UCIntervalos ucIntervalos;
        private System.Windows.Forms.ComboBox cbEstadoPago;
        private System.Windows.Forms.ComboBox cbEstadoEntrega;
    }
}
