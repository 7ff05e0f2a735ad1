namespace Ralnevex.Almacen
{
    partial class FormOpeGuiaRemision
    {
        private void InitializeComponent()
        {
            this.labelMovimiento = new DevComponents.DotNetBar.LabelX();
            this.cbMovimiento = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelSerie = new DevComponents.DotNetBar.LabelX();
            this.textSerie = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textNro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelTraslado = new DevComponents.DotNetBar.LabelX();
            this.dtpTraslado = new System.Windows.Forms.DateTimePicker();
            this.labelPartida = new DevComponents.DotNetBar.LabelX();
            this.textPartida = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelLlegada = new DevComponents.DotNetBar.LabelX();
            this.textLlegada = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelMotivo = new DevComponents.DotNetBar.LabelX();
            this.textMotivo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelEmpresa = new DevComponents.DotNetBar.LabelX();
            this.textEmpresa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelRucTrans = new DevComponents.DotNetBar.LabelX();
            this.textRucTrans = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelPlaca = new DevComponents.DotNetBar.LabelX();
            this.textPlaca = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelChofer = new DevComponents.DotNetBar.LabelX();
            this.textChofer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.labelDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.labelHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // labelMovimiento
            this.labelMovimiento.Location = new System.Drawing.Point(12, 12);
            this.labelMovimiento.Name = "labelMovimiento";
            this.labelMovimiento.Size = new System.Drawing.Size(75, 20);
            this.labelMovimiento.Text = "Salida";
            // cbMovimiento
            this.cbMovimiento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMovimiento.Location = new System.Drawing.Point(90, 12);
            this.cbMovimiento.Name = "cbMovimiento";
            this.cbMovimiento.Size = new System.Drawing.Size(150, 21);
            // labelSerie
            this.labelSerie.Location = new System.Drawing.Point(260, 12);
            this.labelSerie.Name = "labelSerie";
            this.labelSerie.Size = new System.Drawing.Size(60, 20);
            this.labelSerie.Text = "Serie/Nro";
            // textSerie
            this.textSerie.Location = new System.Drawing.Point(325, 12);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(50, 20);
            // textNro
            this.textNro.Location = new System.Drawing.Point(380, 12);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(90, 20);
            // labelTraslado
            this.labelTraslado.Location = new System.Drawing.Point(490, 12);
            this.labelTraslado.Name = "labelTraslado";
            this.labelTraslado.Size = new System.Drawing.Size(70, 20);
            this.labelTraslado.Text = "F. Traslado";
            // dtpTraslado
            this.dtpTraslado.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTraslado.Location = new System.Drawing.Point(565, 12);
            this.dtpTraslado.Name = "dtpTraslado";
            this.dtpTraslado.Size = new System.Drawing.Size(110, 20);
            // labelPartida
            this.labelPartida.Location = new System.Drawing.Point(12, 40);
            this.labelPartida.Name = "labelPartida";
            this.labelPartida.Size = new System.Drawing.Size(75, 20);
            this.labelPartida.Text = "Partida";
            // textPartida
            this.textPartida.Location = new System.Drawing.Point(90, 40);
            this.textPartida.Name = "textPartida";
            this.textPartida.Size = new System.Drawing.Size(280, 20);
            // labelLlegada
            this.labelLlegada.Location = new System.Drawing.Point(385, 40);
            this.labelLlegada.Name = "labelLlegada";
            this.labelLlegada.Size = new System.Drawing.Size(55, 20);
            this.labelLlegada.Text = "Llegada";
            // textLlegada
            this.textLlegada.Location = new System.Drawing.Point(445, 40);
            this.textLlegada.Name = "textLlegada";
            this.textLlegada.Size = new System.Drawing.Size(300, 20);
            // labelMotivo
            this.labelMotivo.Location = new System.Drawing.Point(12, 68);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(75, 20);
            this.labelMotivo.Text = "Motivo";
            // textMotivo
            this.textMotivo.Location = new System.Drawing.Point(90, 68);
            this.textMotivo.Name = "textMotivo";
            this.textMotivo.Size = new System.Drawing.Size(280, 20);
            // labelEmpresa
            this.labelEmpresa.Location = new System.Drawing.Point(385, 68);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(55, 20);
            this.labelEmpresa.Text = "Empresa";
            // textEmpresa
            this.textEmpresa.Location = new System.Drawing.Point(445, 68);
            this.textEmpresa.Name = "textEmpresa";
            this.textEmpresa.Size = new System.Drawing.Size(180, 20);
            // labelRucTrans
            this.labelRucTrans.Location = new System.Drawing.Point(630, 68);
            this.labelRucTrans.Name = "labelRucTrans";
            this.labelRucTrans.Size = new System.Drawing.Size(30, 20);
            this.labelRucTrans.Text = "RUC";
            // textRucTrans
            this.textRucTrans.Location = new System.Drawing.Point(660, 68);
            this.textRucTrans.Name = "textRucTrans";
            this.textRucTrans.Size = new System.Drawing.Size(85, 20);
            // labelPlaca
            this.labelPlaca.Location = new System.Drawing.Point(12, 96);
            this.labelPlaca.Name = "labelPlaca";
            this.labelPlaca.Size = new System.Drawing.Size(75, 20);
            this.labelPlaca.Text = "Placa";
            // textPlaca
            this.textPlaca.Location = new System.Drawing.Point(90, 96);
            this.textPlaca.Name = "textPlaca";
            this.textPlaca.Size = new System.Drawing.Size(90, 20);
            // labelChofer
            this.labelChofer.Location = new System.Drawing.Point(195, 96);
            this.labelChofer.Name = "labelChofer";
            this.labelChofer.Size = new System.Drawing.Size(45, 20);
            this.labelChofer.Text = "Chofer";
            // textChofer
            this.textChofer.Location = new System.Drawing.Point(245, 96);
            this.textChofer.Name = "textChofer";
            this.textChofer.Size = new System.Drawing.Size(200, 20);
            // btnGuardar
            this.btnGuardar.Location = new System.Drawing.Point(665, 94);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 24);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // labelDesde
            this.labelDesde.Location = new System.Drawing.Point(12, 134);
            this.labelDesde.Name = "labelDesde";
            this.labelDesde.Size = new System.Drawing.Size(45, 20);
            this.labelDesde.Text = "Desde";
            // dtpDesde
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(60, 134);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            // labelHasta
            this.labelHasta.Location = new System.Drawing.Point(185, 134);
            this.labelHasta.Name = "labelHasta";
            this.labelHasta.Size = new System.Drawing.Size(45, 20);
            this.labelHasta.Text = "Hasta";
            // dtpHasta
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(235, 134);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            // btnBuscar
            this.btnBuscar.Location = new System.Drawing.Point(360, 132);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 24);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(445, 132);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 24);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // dataGrid
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.Location = new System.Drawing.Point(12, 164);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 324);
            // FormOpeGuiaRemision
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.labelMovimiento);
            this.Controls.Add(this.cbMovimiento);
            this.Controls.Add(this.labelSerie);
            this.Controls.Add(this.textSerie);
            this.Controls.Add(this.textNro);
            this.Controls.Add(this.labelTraslado);
            this.Controls.Add(this.dtpTraslado);
            this.Controls.Add(this.labelPartida);
            this.Controls.Add(this.textPartida);
            this.Controls.Add(this.labelLlegada);
            this.Controls.Add(this.textLlegada);
            this.Controls.Add(this.labelMotivo);
            this.Controls.Add(this.textMotivo);
            this.Controls.Add(this.labelEmpresa);
            this.Controls.Add(this.textEmpresa);
            this.Controls.Add(this.labelRucTrans);
            this.Controls.Add(this.textRucTrans);
            this.Controls.Add(this.labelPlaca);
            this.Controls.Add(this.textPlaca);
            this.Controls.Add(this.labelChofer);
            this.Controls.Add(this.textChofer);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.labelDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.labelHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.dataGrid);
            this.Name = "FormOpeGuiaRemision";
            this.Text = "Guías de Remisión";
            this.Load += new System.EventHandler(this.FormOpeGuiaRemision_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelMovimiento;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMovimiento;
        private DevComponents.DotNetBar.LabelX labelSerie;
        private DevComponents.DotNetBar.Controls.TextBoxX textSerie;
        private DevComponents.DotNetBar.Controls.TextBoxX textNro;
        private DevComponents.DotNetBar.LabelX labelTraslado;
        private System.Windows.Forms.DateTimePicker dtpTraslado;
        private DevComponents.DotNetBar.LabelX labelPartida;
        private DevComponents.DotNetBar.Controls.TextBoxX textPartida;
        private DevComponents.DotNetBar.LabelX labelLlegada;
        private DevComponents.DotNetBar.Controls.TextBoxX textLlegada;
        private DevComponents.DotNetBar.LabelX labelMotivo;
        private DevComponents.DotNetBar.Controls.TextBoxX textMotivo;
        private DevComponents.DotNetBar.LabelX labelEmpresa;
        private DevComponents.DotNetBar.Controls.TextBoxX textEmpresa;
        private DevComponents.DotNetBar.LabelX labelRucTrans;
        private DevComponents.DotNetBar.Controls.TextBoxX textRucTrans;
        private DevComponents.DotNetBar.LabelX labelPlaca;
        private DevComponents.DotNetBar.Controls.TextBoxX textPlaca;
        private DevComponents.DotNetBar.LabelX labelChofer;
        private DevComponents.DotNetBar.Controls.TextBoxX textChofer;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
        private DevComponents.DotNetBar.LabelX labelDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private DevComponents.DotNetBar.LabelX labelHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
    }
}
