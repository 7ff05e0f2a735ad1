namespace Ralnevex.Compras
{
    partial class UCCabeceraCompra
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
            this.lbProveedor = new System.Windows.Forms.Label();
            this.cbProveedor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbDocumento = new System.Windows.Forms.Label();
            this.cbDocumento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbSerie = new System.Windows.Forms.Label();
            this.textSerie = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textNro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbFecha = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lbVencimiento = new System.Windows.Forms.Label();
            this.dtpVencimiento = new System.Windows.Forms.DateTimePicker();
            this.lbObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTotal = new System.Windows.Forms.Label();
            this.textTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // lbProveedor
            // 
            this.lbProveedor.BackColor = System.Drawing.Color.Transparent;
            this.lbProveedor.Location = new System.Drawing.Point(0, 4);
            this.lbProveedor.Name = "lbProveedor";
            this.lbProveedor.Size = new System.Drawing.Size(80, 20);
            this.lbProveedor.Text = "Proveedor";
            // 
            // cbProveedor
            // 
            this.cbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProveedor.Location = new System.Drawing.Point(85, 2);
            this.cbProveedor.Name = "cbProveedor";
            this.cbProveedor.Size = new System.Drawing.Size(280, 21);
            this.cbProveedor.TabIndex = 0;
            // 
            // lbDocumento
            // 
            this.lbDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lbDocumento.Location = new System.Drawing.Point(380, 4);
            this.lbDocumento.Name = "lbDocumento";
            this.lbDocumento.Size = new System.Drawing.Size(75, 20);
            this.lbDocumento.Text = "Documento";
            // 
            // cbDocumento
            // 
            this.cbDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocumento.Location = new System.Drawing.Point(460, 2);
            this.cbDocumento.Name = "cbDocumento";
            this.cbDocumento.Size = new System.Drawing.Size(180, 21);
            this.cbDocumento.TabIndex = 1;
            // 
            // lbSerie
            // 
            this.lbSerie.BackColor = System.Drawing.Color.Transparent;
            this.lbSerie.Location = new System.Drawing.Point(0, 32);
            this.lbSerie.Name = "lbSerie";
            this.lbSerie.Size = new System.Drawing.Size(80, 20);
            this.lbSerie.Text = "Serie / Nro.";
            // 
            // textSerie
            // 
            this.textSerie.Border.Class = "TextBoxBorder";
            this.textSerie.Location = new System.Drawing.Point(85, 30);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(60, 20);
            this.textSerie.TabIndex = 2;
            // 
            // textNro
            // 
            this.textNro.Border.Class = "TextBoxBorder";
            this.textNro.Location = new System.Drawing.Point(150, 30);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(110, 20);
            this.textNro.TabIndex = 3;
            // 
            // lbFecha
            // 
            this.lbFecha.BackColor = System.Drawing.Color.Transparent;
            this.lbFecha.Location = new System.Drawing.Point(380, 32);
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Size = new System.Drawing.Size(75, 20);
            this.lbFecha.Text = "Fecha";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(460, 30);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(100, 20);
            this.dtpFecha.TabIndex = 4;
            // 
            // lbVencimiento
            // 
            this.lbVencimiento.BackColor = System.Drawing.Color.Transparent;
            this.lbVencimiento.Location = new System.Drawing.Point(570, 32);
            this.lbVencimiento.Name = "lbVencimiento";
            this.lbVencimiento.Size = new System.Drawing.Size(70, 20);
            this.lbVencimiento.Text = "Vence";
            // 
            // dtpVencimiento
            // 
            this.dtpVencimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVencimiento.Location = new System.Drawing.Point(645, 30);
            this.dtpVencimiento.Name = "dtpVencimiento";
            this.dtpVencimiento.Size = new System.Drawing.Size(100, 20);
            this.dtpVencimiento.TabIndex = 5;
            // 
            // lbObservacion
            // 
            this.lbObservacion.BackColor = System.Drawing.Color.Transparent;
            this.lbObservacion.Location = new System.Drawing.Point(0, 60);
            this.lbObservacion.Name = "lbObservacion";
            this.lbObservacion.Size = new System.Drawing.Size(80, 20);
            this.lbObservacion.Text = "Observación";
            // 
            // textObservacion
            // 
            this.textObservacion.Border.Class = "TextBoxBorder";
            this.textObservacion.Location = new System.Drawing.Point(85, 58);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(280, 20);
            this.textObservacion.TabIndex = 6;
            // 
            // lbTotal
            // 
            this.lbTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbTotal.Location = new System.Drawing.Point(380, 60);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(75, 20);
            this.lbTotal.Text = "Total";
            // 
            // textTotal
            // 
            this.textTotal.Border.Class = "TextBoxBorder";
            this.textTotal.Location = new System.Drawing.Point(460, 58);
            this.textTotal.Name = "textTotal";
            this.textTotal.Size = new System.Drawing.Size(100, 20);
            this.textTotal.TabIndex = 7;
            // 
            // UCCabeceraCompra
            // 
            this.Size = new System.Drawing.Size(776, 90);
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.textObservacion);
            this.Controls.Add(this.lbObservacion);
            this.Controls.Add(this.dtpVencimiento);
            this.Controls.Add(this.lbVencimiento);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.lbFecha);
            this.Controls.Add(this.textNro);
            this.Controls.Add(this.textSerie);
            this.Controls.Add(this.lbSerie);
            this.Controls.Add(this.cbDocumento);
            this.Controls.Add(this.lbDocumento);
            this.Controls.Add(this.cbProveedor);
            this.Controls.Add(this.lbProveedor);
            this.Name = "UCCabeceraCompra";
            this.Load += new System.EventHandler(this.UCCabeceraCompra_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbProveedor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProveedor;
        private System.Windows.Forms.Label lbDocumento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDocumento;
        private System.Windows.Forms.Label lbSerie;
        private DevComponents.DotNetBar.Controls.TextBoxX textSerie;
        private DevComponents.DotNetBar.Controls.TextBoxX textNro;
        private System.Windows.Forms.Label lbFecha;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lbVencimiento;
        private System.Windows.Forms.DateTimePicker dtpVencimiento;
        private System.Windows.Forms.Label lbObservacion;
        private DevComponents.DotNetBar.Controls.TextBoxX textObservacion;
        private System.Windows.Forms.Label lbTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX textTotal;
    }
}
