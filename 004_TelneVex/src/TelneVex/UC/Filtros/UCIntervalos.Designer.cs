namespace TelneVex.UC.Filtros
{
    partial class UCIntervalos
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
            this.labelIntervalo = new System.Windows.Forms.Label();
            this.cbIntervalo = new System.Windows.Forms.ComboBox();
            this.labelDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.labelHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            this.labelIntervalo.AutoSize = true;
            this.labelIntervalo.Location = new System.Drawing.Point(4, 6);
            this.labelIntervalo.Name = "labelIntervalo";
            this.labelIntervalo.Text = "Intervalo";
            this.cbIntervalo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntervalo.Items.AddRange(new object[] { "Hoy", "Ayer", "Esta semana", "Este mes", "Mes anterior", "Este año", "Personalizado" });
            this.cbIntervalo.Location = new System.Drawing.Point(4, 24);
            this.cbIntervalo.Name = "cbIntervalo";
            this.cbIntervalo.Size = new System.Drawing.Size(150, 21);
            this.cbIntervalo.SelectedIndexChanged += new System.EventHandler(this.cbIntervalo_SelectedIndexChanged);
            this.labelDesde.AutoSize = true;
            this.labelDesde.Location = new System.Drawing.Point(170, 6);
            this.labelDesde.Name = "labelDesde";
            this.labelDesde.Text = "Desde";
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(170, 24);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            this.labelHasta.AutoSize = true;
            this.labelHasta.Location = new System.Drawing.Point(296, 6);
            this.labelHasta.Name = "labelHasta";
            this.labelHasta.Text = "Hasta";
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(296, 24);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            this.Controls.Add(this.labelIntervalo);
            this.Controls.Add(this.cbIntervalo);
            this.Controls.Add(this.labelDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.labelHasta);
            this.Controls.Add(this.dtpHasta);
            this.Name = "UCIntervalos";
            this.Size = new System.Drawing.Size(420, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelIntervalo;
        private System.Windows.Forms.ComboBox cbIntervalo;
        private System.Windows.Forms.Label labelDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label labelHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
    }
}
