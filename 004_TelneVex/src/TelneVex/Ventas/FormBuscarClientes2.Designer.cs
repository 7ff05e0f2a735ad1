namespace TelneVex.Ventas
{
    partial class FormBuscarClientes2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBuscarClientes2));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbTipoBuscar = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.bModificar = new DevComponents.DotNetBar.ButtonX();
            this.bNuevo = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancelar = new DevComponents.DotNetBar.ButtonX();
            this.buttonEliminar = new DevComponents.DotNetBar.ButtonX();
            this.buttonSeleccionar = new DevComponents.DotNetBar.ButtonX();
            this.lbResultado = new System.Windows.Forms.Label();
            this.buttonContactos = new DevComponents.DotNetBar.ButtonX();
            this.buttonDetalle = new DevComponents.DotNetBar.ButtonX();
            this.buttonReporte = new DevComponents.DotNetBar.ButtonX();
            this.buttonAdjuntos = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.textBuscar);
            this.groupPanel1.Controls.Add(this.buttonBuscar);
            this.groupPanel1.Controls.Add(this.bNuevo);
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(840, 32);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // textBuscar
            // 
            this.textBuscar.Border.Class = "TextBoxBorder";
            this.textBuscar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBuscar.FocusHighlightEnabled = true;
            this.textBuscar.Location = new System.Drawing.Point(10, 3);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(490, 20);
            this.textBuscar.TabIndex = 0;
            this.textBuscar.WatermarkText = "Ingrese el texto a buscar y presione la tecla enter";
            this.textBuscar.TextChanged += new System.EventHandler(this.textBuscar_TextChanged);
            this.textBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBuscar_KeyDown);
            this.textBuscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBuscar_KeyPress);
            // 
            // cbTipoBuscar
            // 
            this.cbTipoBuscar.DisplayMember = "Text";
            this.cbTipoBuscar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTipoBuscar.FormattingEnabled = true;
            this.cbTipoBuscar.ItemHeight = 14;
            this.cbTipoBuscar.Items.AddRange(new object[] {
            "BUSCAR POR NOMBRES",
            "BUSCAR POR DNI"});
            this.cbTipoBuscar.Location = new System.Drawing.Point(12, 3);
            this.cbTipoBuscar.Name = "cbTipoBuscar";
            this.cbTipoBuscar.Size = new System.Drawing.Size(165, 20);
            this.cbTipoBuscar.TabIndex = 1;
            // 
            // buttonBuscar
            // 
            this.buttonBuscar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBuscar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonBuscar.Image = global::TelneVex.Properties.Resources.zoom_in;
            this.buttonBuscar.Location = new System.Drawing.Point(508, 1);
            this.buttonBuscar.Name = "buttonBuscar";
            this.buttonBuscar.Size = new System.Drawing.Size(120, 25);
            this.buttonBuscar.TabIndex = 4;
            this.buttonBuscar.Text = "BUSCAR";
            this.buttonBuscar.Click += new System.EventHandler(this.buttonBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.BackgroundColor = System.Drawing.Color.Ivory;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.Location = new System.Drawing.Point(12, 50);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.Size = new System.Drawing.Size(845, 350);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
            this.dataGrid.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            this.dataGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGrid_PreviewKeyDown);
            // 
            // bModificar
            // 
            this.bModificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bModificar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bModificar.Image = global::TelneVex.Properties.Resources.MantEdit;
            this.bModificar.Location = new System.Drawing.Point(17, 425);
            this.bModificar.Name = "bModificar";
            this.bModificar.Size = new System.Drawing.Size(99, 30);
            this.bModificar.TabIndex = 3;
            this.bModificar.Text = "Modificar";
            this.bModificar.Click += new System.EventHandler(this.bModificar_Click);
            // 
            // bNuevo
            // 
            this.bNuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bNuevo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bNuevo.Location = new System.Drawing.Point(645, 1);
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.Size = new System.Drawing.Size(120, 25);
            this.bNuevo.TabIndex = 2;
            this.bNuevo.Text = "Nuevo Cliente";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Image = global::TelneVex.Properties.Resources.FormCancel;
            this.buttonCancelar.Location = new System.Drawing.Point(693, 425);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(99, 30);
            this.buttonCancelar.TabIndex = 6;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonEliminar
            // 
            this.buttonEliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEliminar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonEliminar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonEliminar.Image = global::TelneVex.Properties.Resources.FormClear;
            this.buttonEliminar.Location = new System.Drawing.Point(125, 425);
            this.buttonEliminar.Name = "buttonEliminar";
            this.buttonEliminar.Size = new System.Drawing.Size(99, 30);
            this.buttonEliminar.TabIndex = 6;
            this.buttonEliminar.Text = "Eliminar";
            this.buttonEliminar.Click += new System.EventHandler(this.buttonEliminar_Click);
            this.buttonEliminar.Visible = false;
            // 
            // buttonSeleccionar
            // 
            this.buttonSeleccionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSeleccionar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonSeleccionar.Image = global::TelneVex.Properties.Resources.accept;
            this.buttonSeleccionar.Location = new System.Drawing.Point(569, 425);
            this.buttonSeleccionar.Name = "buttonSeleccionar";
            this.buttonSeleccionar.Size = new System.Drawing.Size(118, 30);
            this.buttonSeleccionar.TabIndex = 5;
            this.buttonSeleccionar.Text = "Seleccionar";
            this.buttonSeleccionar.Click += new System.EventHandler(this.buttonSeleccionar_Click);
            // 
            // lbResultado
            // 
            this.lbResultado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbResultado.BackColor = System.Drawing.Color.Transparent;
            this.lbResultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResultado.ForeColor = System.Drawing.Color.DimGray;
            this.lbResultado.Location = new System.Drawing.Point(10, 400);
            this.lbResultado.Name = "lbResultado";
            this.lbResultado.Size = new System.Drawing.Size(293, 14);
            this.lbResultado.TabIndex = 1;
            this.lbResultado.Text = " REGISTROS ENCONTRADOS :";
            // 
            // buttonContactos
            // 
            this.buttonContactos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonContactos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonContactos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonContactos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonContactos.Location = new System.Drawing.Point(330, 425);
            this.buttonContactos.Name = "buttonContactos";
            this.buttonContactos.Size = new System.Drawing.Size(111, 30);
            this.buttonContactos.TabIndex = 7;
            this.buttonContactos.Text = "Contactos";
            this.buttonContactos.Visible = false;
            this.buttonContactos.Click += new System.EventHandler(this.buttonContactos_Click);
            // 
            // buttonDetalle
            // 
            this.buttonDetalle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDetalle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonDetalle.Image = global::TelneVex.Properties.Resources.Eye;
            this.buttonDetalle.Location = new System.Drawing.Point(125, 425);
            this.buttonDetalle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonDetalle.Name = "buttonDetalle";
            this.buttonDetalle.Size = new System.Drawing.Size(133, 30);
            this.buttonDetalle.TabIndex = 14;
            this.buttonDetalle.Text = "Ver Prescripción";
            this.buttonDetalle.Tooltip = "Muestra el Listado de Graduaciones del cliente";
            this.buttonDetalle.Click += new System.EventHandler(this.buttonDetalle_Click);
            // 
            // buttonReporte
            // 
            this.buttonReporte.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonReporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReporte.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonReporte.Image = global::TelneVex.Properties.Resources.DocumentLayout;
            this.buttonReporte.Location = new System.Drawing.Point(265, 425);
            this.buttonReporte.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonReporte.Name = "buttonReporte";
            this.buttonReporte.Size = new System.Drawing.Size(133, 30);
            this.buttonReporte.TabIndex = 14;
            this.buttonReporte.Text = "Citas Pendientes";
            this.buttonReporte.Tooltip = "Muestra el Reporte de Graduaciones";
            this.buttonReporte.Click += new System.EventHandler(this.buttonReporte_Click);
            // 
            // buttonAdjuntos
            // 
            this.buttonAdjuntos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAdjuntos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdjuntos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAdjuntos.Location = new System.Drawing.Point(405, 425);
            this.buttonAdjuntos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonAdjuntos.Name = "buttonAdjuntos";
            this.buttonAdjuntos.Size = new System.Drawing.Size(133, 30);
            this.buttonAdjuntos.TabIndex = 14;
            this.buttonAdjuntos.Text = "Archivos Adjuntos";
            this.buttonAdjuntos.Click += new System.EventHandler(this.buttonAdjuntos_Click);
            this.buttonAdjuntos.Visible = false;
            // 
            // FormBuscarClientes2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(860, 460);
            this.Controls.Add(this.buttonContactos);
            this.Controls.Add(this.lbResultado);
            this.Controls.Add(this.bModificar);
            this.Controls.Add(this.buttonEliminar);
            this.Controls.Add(this.buttonDetalle);
            this.Controls.Add(this.buttonReporte);
            this.Controls.Add(this.buttonAdjuntos);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBuscarClientes2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EXAMENES VISUALES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBuscarClientes_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipoBuscar;
        private DevComponents.DotNetBar.ButtonX buttonBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX buttonCancelar;
        private DevComponents.DotNetBar.ButtonX buttonEliminar;
        private DevComponents.DotNetBar.ButtonX buttonSeleccionar;
        private DevComponents.DotNetBar.ButtonX bNuevo;
        private DevComponents.DotNetBar.ButtonX bModificar;
        private System.Windows.Forms.Label lbResultado;
        private DevComponents.DotNetBar.ButtonX buttonContactos;
        private DevComponents.DotNetBar.ButtonX buttonDetalle;
        private DevComponents.DotNetBar.ButtonX buttonReporte;
        private DevComponents.DotNetBar.ButtonX buttonAdjuntos;
    }
}
