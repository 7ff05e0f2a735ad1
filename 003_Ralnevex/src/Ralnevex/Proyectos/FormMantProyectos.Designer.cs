namespace Ralnevex.Proyectos
{
    partial class FormMantProyectos
    {
        private void InitializeComponent()
        {
            this.lbBuscar = new DevComponents.DotNetBar.LabelX();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCodigo = new DevComponents.DotNetBar.LabelX();
            this.textCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNombre = new DevComponents.DotNetBar.LabelX();
            this.textNombre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbReferencial = new DevComponents.DotNetBar.LabelX();
            this.numReferencial = new System.Windows.Forms.NumericUpDown();
            this.lbInicio = new DevComponents.DotNetBar.LabelX();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lbFin = new DevComponents.DotNetBar.LabelX();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.lbSupervisor = new DevComponents.DotNetBar.LabelX();
            this.textSupervisor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbEjecutor = new DevComponents.DotNetBar.LabelX();
            this.textEjecutor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbEstado = new DevComponents.DotNetBar.LabelX();
            this.cbEstado = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbEstadoPago = new DevComponents.DotNetBar.LabelX();
            this.cbEstadoPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReferencial)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.Location = new System.Drawing.Point(12, 34);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(60, 20);
            this.lbBuscar.Text = "Buscar";
            // 
            // textBuscar
            // 
            this.textBuscar.Location = new System.Drawing.Point(75, 32);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.textBuscar.TabIndex = 1;
            // 
            // dataGrid
            // 
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Location = new System.Drawing.Point(12, 60);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(736, 250);
            this.dataGrid.TabIndex = 2;
            // 
            // lbCodigo
            // 
            this.lbCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbCodigo.Location = new System.Drawing.Point(12, 325);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.Size = new System.Drawing.Size(90, 20);
            this.lbCodigo.Text = "Código";
            // 
            // textCodigo
            // 
            this.textCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textCodigo.MaxLength = 20;
            this.textCodigo.Location = new System.Drawing.Point(105, 323);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(100, 20);
            this.textCodigo.TabIndex = 4;
            // 
            // lbNombre
            // 
            this.lbNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbNombre.Location = new System.Drawing.Point(215, 325);
            this.lbNombre.Name = "lbNombre";
            this.lbNombre.Size = new System.Drawing.Size(55, 20);
            this.lbNombre.Text = "Proyecto";
            // 
            // textNombre
            // 
            this.textNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textNombre.Location = new System.Drawing.Point(275, 323);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(473, 20);
            this.textNombre.TabIndex = 6;
            // 
            // lbReferencial
            // 
            this.lbReferencial.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbReferencial.Location = new System.Drawing.Point(12, 355);
            this.lbReferencial.Name = "lbReferencial";
            this.lbReferencial.Size = new System.Drawing.Size(90, 20);
            this.lbReferencial.Text = "Referencial";
            // 
            // numReferencial
            // 
            this.numReferencial.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.numReferencial.DecimalPlaces = 2;
            this.numReferencial.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numReferencial.Location = new System.Drawing.Point(105, 353);
            this.numReferencial.Name = "numReferencial";
            this.numReferencial.Size = new System.Drawing.Size(100, 20);
            this.numReferencial.TabIndex = 8;
            // 
            // lbInicio
            // 
            this.lbInicio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbInicio.Location = new System.Drawing.Point(215, 355);
            this.lbInicio.Name = "lbInicio";
            this.lbInicio.Size = new System.Drawing.Size(55, 20);
            this.lbInicio.Text = "Inicio";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(275, 353);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(110, 20);
            this.dtpInicio.TabIndex = 10;
            // 
            // lbFin
            // 
            this.lbFin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbFin.Location = new System.Drawing.Point(395, 355);
            this.lbFin.Name = "lbFin";
            this.lbFin.Size = new System.Drawing.Size(30, 20);
            this.lbFin.Text = "Fin";
            // 
            // dtpFin
            // 
            this.dtpFin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(430, 353);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size(110, 20);
            this.dtpFin.TabIndex = 12;
            // 
            // lbSupervisor
            // 
            this.lbSupervisor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbSupervisor.Location = new System.Drawing.Point(12, 385);
            this.lbSupervisor.Name = "lbSupervisor";
            this.lbSupervisor.Size = new System.Drawing.Size(90, 20);
            this.lbSupervisor.Text = "Supervisor";
            // 
            // textSupervisor
            // 
            this.textSupervisor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textSupervisor.Location = new System.Drawing.Point(105, 383);
            this.textSupervisor.Name = "textSupervisor";
            this.textSupervisor.Size = new System.Drawing.Size(270, 20);
            this.textSupervisor.TabIndex = 14;
            // 
            // lbEjecutor
            // 
            this.lbEjecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbEjecutor.Location = new System.Drawing.Point(385, 385);
            this.lbEjecutor.Name = "lbEjecutor";
            this.lbEjecutor.Size = new System.Drawing.Size(55, 20);
            this.lbEjecutor.Text = "Ejecutor";
            // 
            // textEjecutor
            // 
            this.textEjecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.textEjecutor.Location = new System.Drawing.Point(445, 383);
            this.textEjecutor.Name = "textEjecutor";
            this.textEjecutor.Size = new System.Drawing.Size(303, 20);
            this.textEjecutor.TabIndex = 16;
            // 
            // lbEstado
            // 
            this.lbEstado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbEstado.Location = new System.Drawing.Point(12, 415);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(90, 20);
            this.lbEstado.Text = "Estado";
            // 
            // cbEstado
            // 
            this.cbEstado.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.Items.AddRange(new object[] { "APROBADO", "EN EJECUCION", "TERMINADO", "ANULADO" });
            this.cbEstado.Location = new System.Drawing.Point(105, 413);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(150, 21);
            this.cbEstado.TabIndex = 18;
            // 
            // lbEstadoPago
            // 
            this.lbEstadoPago.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbEstadoPago.Location = new System.Drawing.Point(265, 415);
            this.lbEstadoPago.Name = "lbEstadoPago";
            this.lbEstadoPago.Size = new System.Drawing.Size(60, 20);
            this.lbEstadoPago.Text = "Pago";
            // 
            // cbEstadoPago
            // 
            this.cbEstadoPago.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cbEstadoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstadoPago.Items.AddRange(new object[] { "PENDIENTE", "PAGADO" });
            this.cbEstadoPago.Location = new System.Drawing.Point(330, 413);
            this.cbEstadoPago.Name = "cbEstadoPago";
            this.cbEstadoPago.Size = new System.Drawing.Size(150, 21);
            this.cbEstadoPago.TabIndex = 20;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGuardar.Location = new System.Drawing.Point(648, 455);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 30);
            this.btnGuardar.TabIndex = 21;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FormMantProyectos
            // 
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lbCodigo);
            this.Controls.Add(this.textCodigo);
            this.Controls.Add(this.lbNombre);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.lbReferencial);
            this.Controls.Add(this.numReferencial);
            this.Controls.Add(this.lbInicio);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.lbFin);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lbSupervisor);
            this.Controls.Add(this.textSupervisor);
            this.Controls.Add(this.lbEjecutor);
            this.Controls.Add(this.textEjecutor);
            this.Controls.Add(this.lbEstado);
            this.Controls.Add(this.cbEstado);
            this.Controls.Add(this.lbEstadoPago);
            this.Controls.Add(this.cbEstadoPago);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FormMantProyectos";
            this.Text = "Proyectos Aprobados";
            this.Load += new System.EventHandler(this.FormMantProyectos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReferencial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.LabelX lbCodigo;
        private DevComponents.DotNetBar.Controls.TextBoxX textCodigo;
        private DevComponents.DotNetBar.LabelX lbNombre;
        private DevComponents.DotNetBar.Controls.TextBoxX textNombre;
        private DevComponents.DotNetBar.LabelX lbReferencial;
        private System.Windows.Forms.NumericUpDown numReferencial;
        private DevComponents.DotNetBar.LabelX lbInicio;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private DevComponents.DotNetBar.LabelX lbFin;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private DevComponents.DotNetBar.LabelX lbSupervisor;
        private DevComponents.DotNetBar.Controls.TextBoxX textSupervisor;
        private DevComponents.DotNetBar.LabelX lbEjecutor;
        private DevComponents.DotNetBar.Controls.TextBoxX textEjecutor;
        private DevComponents.DotNetBar.LabelX lbEstado;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEstado;
        private DevComponents.DotNetBar.LabelX lbEstadoPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEstadoPago;
        private DevComponents.DotNetBar.ButtonX btnGuardar;
    }
}
