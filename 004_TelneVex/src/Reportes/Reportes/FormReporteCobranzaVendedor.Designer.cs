namespace TelneVex.Reportes
{
    partial class FormReporteCobranzaVendedor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReporteCobranzaVendedor));
            this.dgvComisiones = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbAlmacen = new System.Windows.Forms.ComboBox();
            this.lblMetas = new System.Windows.Forms.Label();
            this.lblDiasLaborables = new System.Windows.Forms.Label();
            this.lblAvanceHoy = new System.Windows.Forms.Label();
            this.lblAvanceMeta = new System.Windows.Forms.Label();
            this.lblDiasPorLaborar = new System.Windows.Forms.Label();
            this.lblTotalProyeccionMes = new System.Windows.Forms.Label();
            this.lblMontoVenderPorDia = new System.Windows.Forms.Label();
            this.txtMetas = new System.Windows.Forms.TextBox();
            this.txtDiasLaborables = new System.Windows.Forms.TextBox();
            this.txtAvanceHastaHoy = new System.Windows.Forms.TextBox();
            this.txtAvanceMetas = new System.Windows.Forms.TextBox();
            this.txtDiasPorLaborar = new System.Windows.Forms.TextBox();
            this.txtProyeccionMes = new System.Windows.Forms.TextBox();
            this.txtMontoVenderPorDia = new System.Windows.Forms.TextBox();
            this.lblAvancePorcentaje = new System.Windows.Forms.Label();
            this.txtAvancePorcentaje = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProyeccionPorcentaje = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComisiones)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvComisiones
            // 
            this.dgvComisiones.AllowUserToAddRows = false;
            this.dgvComisiones.AllowUserToDeleteRows = false;
            this.dgvComisiones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvComisiones.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComisiones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvComisiones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvComisiones.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvComisiones.EnableHeadersVisualStyles = false;
            this.dgvComisiones.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvComisiones.Location = new System.Drawing.Point(12, 46);
            this.dgvComisiones.Name = "dgvComisiones";
            this.dgvComisiones.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComisiones.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvComisiones.RowHeadersVisible = false;
            this.dgvComisiones.RowHeadersWidth = 51;
            this.dgvComisiones.Size = new System.Drawing.Size(1101, 273);
            this.dgvComisiones.StandardTab = true;
            this.dgvComisiones.TabIndex = 25;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnImprimir.Image = global::TelneVex.Properties.Resources.printer2;
            this.btnImprimir.Location = new System.Drawing.Point(130, 5);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(113, 29);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnImprimir.Tooltip = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBuscar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnBuscar.Image = global::TelneVex.Properties.Resources.SearchButton;
            this.btnBuscar.Location = new System.Drawing.Point(7, 4);
            this.btnBuscar.Margin = new System.Windows.Forms.Padding(4);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(113, 29);
            this.btnBuscar.TabIndex = 9;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnBuscar.Tooltip = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new System.Drawing.Point(10, 15);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(48, 13);
            this.lblAlmacen.TabIndex = 3;
            this.lblAlmacen.Text = "Almacén";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel1.Location = new System.Drawing.Point(12, 337);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1101, 56);
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel2.Controls.Add(this.btnBuscar);
            this.panel2.Controls.Add(this.btnImprimir);
            this.panel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel2.Location = new System.Drawing.Point(12, 399);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 50);
            this.panel2.Style.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.panel2.Style.BackColorGradientAngle = 90;
            this.panel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderBottomWidth = 1;
            this.panel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderLeftWidth = 1;
            this.panel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderRightWidth = 1;
            this.panel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderTopWidth = 1;
            this.panel2.Style.CornerDiameter = 4;
            this.panel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel2.TabIndex = 16;
            // 
            // cbAlmacen
            // 
            this.cbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacen.FormattingEnabled = true;
            this.cbAlmacen.Location = new System.Drawing.Point(62, 13);
            this.cbAlmacen.Margin = new System.Windows.Forms.Padding(2);
            this.cbAlmacen.Name = "cbAlmacen";
            this.cbAlmacen.Size = new System.Drawing.Size(217, 21);
            this.cbAlmacen.TabIndex = 26;
            // 
            // lblMetas
            // 
            this.lblMetas.AutoSize = true;
            this.lblMetas.Location = new System.Drawing.Point(2, 14);
            this.lblMetas.Name = "lblMetas";
            this.lblMetas.Size = new System.Drawing.Size(36, 13);
            this.lblMetas.TabIndex = 27;
            this.lblMetas.Text = "Metas";
            // 
            // lblDiasLaborables
            // 
            this.lblDiasLaborables.AutoSize = true;
            this.lblDiasLaborables.Location = new System.Drawing.Point(110, 17);
            this.lblDiasLaborables.Name = "lblDiasLaborables";
            this.lblDiasLaborables.Size = new System.Drawing.Size(69, 13);
            this.lblDiasLaborables.TabIndex = 28;
            this.lblDiasLaborables.Text = "D. laborables";
            // 
            // lblAvanceHoy
            // 
            this.lblAvanceHoy.AutoSize = true;
            this.lblAvanceHoy.Location = new System.Drawing.Point(249, 17);
            this.lblAvanceHoy.Name = "lblAvanceHoy";
            this.lblAvanceHoy.Size = new System.Drawing.Size(93, 13);
            this.lblAvanceHoy.TabIndex = 29;
            this.lblAvanceHoy.Text = "Avance hasta hoy";
            // 
            // lblAvanceMeta
            // 
            this.lblAvanceMeta.AutoSize = true;
            this.lblAvanceMeta.Location = new System.Drawing.Point(412, 17);
            this.lblAvanceMeta.Name = "lblAvanceMeta";
            this.lblAvanceMeta.Size = new System.Drawing.Size(70, 13);
            this.lblAvanceMeta.TabIndex = 30;
            this.lblAvanceMeta.Text = "Avance meta";
            // 
            // lblDiasPorLaborar
            // 
            this.lblDiasPorLaborar.AutoSize = true;
            this.lblDiasPorLaborar.Location = new System.Drawing.Point(681, 17);
            this.lblDiasPorLaborar.Name = "lblDiasPorLaborar";
            this.lblDiasPorLaborar.Size = new System.Drawing.Size(83, 13);
            this.lblDiasPorLaborar.TabIndex = 32;
            this.lblDiasPorLaborar.Text = "Días por laborar";
            // 
            // lblTotalProyeccionMes
            // 
            this.lblTotalProyeccionMes.AutoSize = true;
            this.lblTotalProyeccionMes.Location = new System.Drawing.Point(837, 17);
            this.lblTotalProyeccionMes.Name = "lblTotalProyeccionMes";
            this.lblTotalProyeccionMes.Size = new System.Drawing.Size(108, 13);
            this.lblTotalProyeccionMes.TabIndex = 33;
            this.lblTotalProyeccionMes.Text = "Total proyección mes";
            // 
            // lblMontoVenderPorDia
            // 
            this.lblMontoVenderPorDia.AutoSize = true;
            this.lblMontoVenderPorDia.Location = new System.Drawing.Point(1169, 16);
            this.lblMontoVenderPorDia.Name = "lblMontoVenderPorDia";
            this.lblMontoVenderPorDia.Size = new System.Drawing.Size(119, 13);
            this.lblMontoVenderPorDia.TabIndex = 34;
            this.lblMontoVenderPorDia.Text = "Monto a vender por día";
            // 
            // txtMetas
            // 
            this.txtMetas.Enabled = false;
            this.txtMetas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMetas.Location = new System.Drawing.Point(40, 10);
            this.txtMetas.Name = "txtMetas";
            this.txtMetas.Size = new System.Drawing.Size(67, 20);
            this.txtMetas.TabIndex = 35;
            this.txtMetas.Text = "0.00";
            this.txtMetas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiasLaborables
            // 
            this.txtDiasLaborables.Enabled = false;
            this.txtDiasLaborables.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiasLaborables.Location = new System.Drawing.Point(179, 10);
            this.txtDiasLaborables.Name = "txtDiasLaborables";
            this.txtDiasLaborables.Size = new System.Drawing.Size(67, 20);
            this.txtDiasLaborables.TabIndex = 36;
            this.txtDiasLaborables.Text = "0.00";
            this.txtDiasLaborables.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAvanceHastaHoy
            // 
            this.txtAvanceHastaHoy.Enabled = false;
            this.txtAvanceHastaHoy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAvanceHastaHoy.Location = new System.Drawing.Point(342, 10);
            this.txtAvanceHastaHoy.Name = "txtAvanceHastaHoy";
            this.txtAvanceHastaHoy.Size = new System.Drawing.Size(67, 20);
            this.txtAvanceHastaHoy.TabIndex = 37;
            this.txtAvanceHastaHoy.Text = "0.00";
            this.txtAvanceHastaHoy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAvanceMetas
            // 
            this.txtAvanceMetas.Enabled = false;
            this.txtAvanceMetas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAvanceMetas.Location = new System.Drawing.Point(483, 10);
            this.txtAvanceMetas.Name = "txtAvanceMetas";
            this.txtAvanceMetas.Size = new System.Drawing.Size(67, 20);
            this.txtAvanceMetas.TabIndex = 38;
            this.txtAvanceMetas.Text = "0.00";
            this.txtAvanceMetas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiasPorLaborar
            // 
            this.txtDiasPorLaborar.Enabled = false;
            this.txtDiasPorLaborar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiasPorLaborar.Location = new System.Drawing.Point(765, 10);
            this.txtDiasPorLaborar.Name = "txtDiasPorLaborar";
            this.txtDiasPorLaborar.Size = new System.Drawing.Size(67, 20);
            this.txtDiasPorLaborar.TabIndex = 39;
            this.txtDiasPorLaborar.Text = "0.00";
            this.txtDiasPorLaborar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProyeccionMes
            // 
            this.txtProyeccionMes.Enabled = false;
            this.txtProyeccionMes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProyeccionMes.Location = new System.Drawing.Point(946, 10);
            this.txtProyeccionMes.Name = "txtProyeccionMes";
            this.txtProyeccionMes.Size = new System.Drawing.Size(67, 20);
            this.txtProyeccionMes.TabIndex = 40;
            this.txtProyeccionMes.Text = "0.00";
            this.txtProyeccionMes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMontoVenderPorDia
            // 
            this.txtMontoVenderPorDia.Enabled = false;
            this.txtMontoVenderPorDia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMontoVenderPorDia.Location = new System.Drawing.Point(1290, 10);
            this.txtMontoVenderPorDia.Name = "txtMontoVenderPorDia";
            this.txtMontoVenderPorDia.Size = new System.Drawing.Size(67, 20);
            this.txtMontoVenderPorDia.TabIndex = 41;
            this.txtMontoVenderPorDia.Text = "0.00";
            this.txtMontoVenderPorDia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAvancePorcentaje
            // 
            this.lblAvancePorcentaje.AutoSize = true;
            this.lblAvancePorcentaje.Location = new System.Drawing.Point(553, 15);
            this.lblAvancePorcentaje.Name = "lblAvancePorcentaje";
            this.lblAvancePorcentaje.Size = new System.Drawing.Size(55, 13);
            this.lblAvancePorcentaje.TabIndex = 42;
            this.lblAvancePorcentaje.Text = "Avance %";
            // 
            // txtAvancePorcentaje
            // 
            this.txtAvancePorcentaje.Enabled = false;
            this.txtAvancePorcentaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAvancePorcentaje.Location = new System.Drawing.Point(610, 10);
            this.txtAvancePorcentaje.Name = "txtAvancePorcentaje";
            this.txtAvancePorcentaje.Size = new System.Drawing.Size(67, 20);
            this.txtAvancePorcentaje.TabIndex = 43;
            this.txtAvancePorcentaje.Text = "0.00";
            this.txtAvancePorcentaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1019, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Proyección %";
            // 
            // txtProyeccionPorcentaje
            // 
            this.txtProyeccionPorcentaje.Enabled = false;
            this.txtProyeccionPorcentaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProyeccionPorcentaje.Location = new System.Drawing.Point(1096, 12);
            this.txtProyeccionPorcentaje.Name = "txtProyeccionPorcentaje";
            this.txtProyeccionPorcentaje.Size = new System.Drawing.Size(67, 20);
            this.txtProyeccionPorcentaje.TabIndex = 45;
            this.txtProyeccionPorcentaje.Text = "0.00";
            this.txtProyeccionPorcentaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.txtAvanceMetas);
            this.panel3.Controls.Add(this.txtProyeccionPorcentaje);
            this.panel3.Controls.Add(this.lblMetas);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.lblDiasLaborables);
            this.panel3.Controls.Add(this.txtAvancePorcentaje);
            this.panel3.Controls.Add(this.lblAvanceHoy);
            this.panel3.Controls.Add(this.lblAvancePorcentaje);
            this.panel3.Controls.Add(this.lblAvanceMeta);
            this.panel3.Controls.Add(this.txtMontoVenderPorDia);
            this.panel3.Controls.Add(this.lblDiasPorLaborar);
            this.panel3.Controls.Add(this.txtProyeccionMes);
            this.panel3.Controls.Add(this.lblTotalProyeccionMes);
            this.panel3.Controls.Add(this.txtDiasPorLaborar);
            this.panel3.Controls.Add(this.lblMontoVenderPorDia);
            this.panel3.Controls.Add(this.txtMetas);
            this.panel3.Controls.Add(this.txtAvanceHastaHoy);
            this.panel3.Controls.Add(this.txtDiasLaborables);
            this.panel3.Location = new System.Drawing.Point(12, 325);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1096, 66);
            this.panel3.TabIndex = 46;
            // 
            // dtFecha
            // 
            this.dtFecha.CustomFormat = "MM/yyyy";
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFecha.Location = new System.Drawing.Point(284, 13);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(113, 20);
            this.dtFecha.TabIndex = 48;
            // 
            // FormReporteCobranzaVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1123, 461);
            this.Controls.Add(this.dtFecha);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.cbAlmacen);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblAlmacen);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvComisiones);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReporteCobranzaVendedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Metas vendedor";
            this.Load += new System.EventHandler(this.FormReporteCobranzaVendedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComisiones)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvComisiones;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private System.Windows.Forms.Label lblAlmacen;
        private DevComponents.DotNetBar.Controls.GroupPanel panel2;
        private System.Windows.Forms.ComboBox cbAlmacen;
        private System.Windows.Forms.Label lblMetas;
        private System.Windows.Forms.Label lblDiasLaborables;
        private System.Windows.Forms.Label lblAvanceHoy;
        private System.Windows.Forms.Label lblAvanceMeta;
        private System.Windows.Forms.Label lblDiasPorLaborar;
        private System.Windows.Forms.Label lblTotalProyeccionMes;
        private System.Windows.Forms.Label lblMontoVenderPorDia;
        private System.Windows.Forms.TextBox txtMetas;
        private System.Windows.Forms.TextBox txtDiasLaborables;
        private System.Windows.Forms.TextBox txtAvanceHastaHoy;
        private System.Windows.Forms.TextBox txtAvanceMetas;
        private System.Windows.Forms.TextBox txtDiasPorLaborar;
        private System.Windows.Forms.TextBox txtProyeccionMes;
        private System.Windows.Forms.TextBox txtMontoVenderPorDia;
        private System.Windows.Forms.Label lblAvancePorcentaje;
        private System.Windows.Forms.TextBox txtAvancePorcentaje;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtProyeccionPorcentaje;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private System.Windows.Forms.DateTimePicker dtFecha;
    }
}
