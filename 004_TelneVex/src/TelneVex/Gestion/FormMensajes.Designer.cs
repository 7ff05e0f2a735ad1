namespace TelneVex.Gestion
{
    partial class FormMensajes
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMensajes));
            this.lblBuscar = new System.Windows.Forms.Label();
            this.dgvMensajes = new System.Windows.Forms.DataGridView();
            this.cmsMensaje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolWhatsApp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDatosClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.cboTipoBusqueda = new System.Windows.Forms.ComboBox();
            this.pFiltros = new System.Windows.Forms.Panel();
            this.lbPagina = new System.Windows.Forms.Label();
            this.lblTotalRegistrosEncontrados = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRegistros = new System.Windows.Forms.TextBox();
            this.chkSeleccionar = new System.Windows.Forms.CheckBox();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbNoEnviado = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnWhatsApp = new System.Windows.Forms.Button();
            this.lblSiguiente = new System.Windows.Forms.Label();
            this.lblAntes = new System.Windows.Forms.Label();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnMostrarMensajes = new System.Windows.Forms.Button();
            this.pEnviosWhatsApp = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMensajes)).BeginInit();
            this.cmsMensaje.SuspendLayout();
            this.pEnviosWhatsApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuscar.Location = new System.Drawing.Point(12, 18);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Size = new System.Drawing.Size(81, 17);
            this.lblBuscar.TabIndex = 24;
            this.lblBuscar.Text = "Buscar por:";
            // 
            // dgvMensajes
            // 
            this.dgvMensajes.AllowUserToAddRows = false;
            this.dgvMensajes.AllowUserToDeleteRows = false;
            this.dgvMensajes.AllowUserToResizeRows = false;
            this.dgvMensajes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMensajes.BackgroundColor = System.Drawing.Color.White;
            this.dgvMensajes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMensajes.ContextMenuStrip = this.cmsMensaje;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(194)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMensajes.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMensajes.Location = new System.Drawing.Point(17, 92);
            this.dgvMensajes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvMensajes.Name = "dgvMensajes";
            this.dgvMensajes.RowHeadersVisible = false;
            this.dgvMensajes.RowHeadersWidth = 51;
            this.dgvMensajes.RowTemplate.Height = 24;
            this.dgvMensajes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMensajes.Size = new System.Drawing.Size(1232, 335);
            this.dgvMensajes.TabIndex = 25;
            this.dgvMensajes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMensajes_CellFormatting);
            this.dgvMensajes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvMensajes_MouseDown);
            // 
            // cmsMensaje
            // 
            this.cmsMensaje.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsMensaje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolWhatsApp,
            this.toolAuditoria,
            this.toolDatosClientes});
            this.cmsMensaje.Name = "cmsMensaje";
            this.cmsMensaje.Size = new System.Drawing.Size(211, 82);
            // 
            // toolWhatsApp
            // 
            this.toolWhatsApp.Image = global::TelneVex.Properties.Resources.WhatsApp_24;
            this.toolWhatsApp.Name = "toolWhatsApp";
            this.toolWhatsApp.Size = new System.Drawing.Size(210, 26);
            this.toolWhatsApp.Text = "WhatsApp";
            this.toolWhatsApp.Click += new System.EventHandler(this.toolWhatsApp_Click);
            // 
            // toolAuditoria
            // 
            this.toolAuditoria.Name = "toolAuditoria";
            this.toolAuditoria.Size = new System.Drawing.Size(210, 26);
            this.toolAuditoria.Text = "Auditoria";
            this.toolAuditoria.Click += new System.EventHandler(this.toolAuditoria_Click);
            // 
            // toolDatosClientes
            // 
            this.toolDatosClientes.Image = global::Properties.Resources._2715717;
            this.toolDatosClientes.Name = "toolDatosClientes";
            this.toolDatosClientes.Size = new System.Drawing.Size(210, 26);
            this.toolDatosClientes.Text = "Editar datos cliente";
            this.toolDatosClientes.Click += new System.EventHandler(this.toolDatosClientes_Click);
            // 
            // cboTipoBusqueda
            // 
            this.cboTipoBusqueda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoBusqueda.FormattingEnabled = true;
            this.cboTipoBusqueda.Location = new System.Drawing.Point(16, 37);
            this.cboTipoBusqueda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboTipoBusqueda.Name = "cboTipoBusqueda";
            this.cboTipoBusqueda.Size = new System.Drawing.Size(273, 24);
            this.cboTipoBusqueda.TabIndex = 26;
            this.cboTipoBusqueda.SelectedIndexChanged += new System.EventHandler(this.cboTipoBusqueda_SelectedIndexChanged);
            // 
            // pFiltros
            // 
            this.pFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pFiltros.Location = new System.Drawing.Point(297, 14);
            this.pFiltros.Margin = new System.Windows.Forms.Padding(4);
            this.pFiltros.Name = "pFiltros";
            this.pFiltros.Size = new System.Drawing.Size(729, 57);
            this.pFiltros.TabIndex = 32;
            // 
            // lbPagina
            // 
            this.lbPagina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbPagina.AutoSize = true;
            this.lbPagina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPagina.Location = new System.Drawing.Point(1145, 497);
            this.lbPagina.Name = "lbPagina";
            this.lbPagina.Size = new System.Drawing.Size(99, 20);
            this.lbPagina.TabIndex = 37;
            this.lbPagina.Text = "Pagina 0 - 0";
            // 
            // lblTotalRegistrosEncontrados
            // 
            this.lblTotalRegistrosEncontrados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalRegistrosEncontrados.AutoSize = true;
            this.lblTotalRegistrosEncontrados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRegistrosEncontrados.Location = new System.Drawing.Point(916, 497);
            this.lblTotalRegistrosEncontrados.Name = "lblTotalRegistrosEncontrados";
            this.lblTotalRegistrosEncontrados.Size = new System.Drawing.Size(199, 20);
            this.lblTotalRegistrosEncontrados.TabIndex = 36;
            this.lblTotalRegistrosEncontrados.Text = "Registros Encontrados: 0";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(792, 449);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 20);
            this.label1.TabIndex = 38;
            this.label1.Text = "Ingrese cantidad de registros";
            // 
            // txtRegistros
            // 
            this.txtRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRegistros.Location = new System.Drawing.Point(1041, 448);
            this.txtRegistros.Margin = new System.Windows.Forms.Padding(4);
            this.txtRegistros.Name = "txtRegistros";
            this.txtRegistros.Size = new System.Drawing.Size(79, 22);
            this.txtRegistros.TabIndex = 39;
            this.txtRegistros.Text = "10";
            this.txtRegistros.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // chkSeleccionar
            // 
            this.chkSeleccionar.AutoSize = true;
            this.chkSeleccionar.Location = new System.Drawing.Point(19, 65);
            this.chkSeleccionar.Margin = new System.Windows.Forms.Padding(4);
            this.chkSeleccionar.Name = "chkSeleccionar";
            this.chkSeleccionar.Size = new System.Drawing.Size(147, 21);
            this.chkSeleccionar.TabIndex = 40;
            this.chkSeleccionar.Text = "Seleccionar todos.";
            this.chkSeleccionar.UseVisualStyleBackColor = true;
            this.chkSeleccionar.CheckedChanged += new System.EventHandler(this.chkSeleccionar_CheckedChanged);
            // 
            // rbTodos
            // 
            this.rbTodos.AutoSize = true;
            this.rbTodos.Checked = true;
            this.rbTodos.Location = new System.Drawing.Point(7, 28);
            this.rbTodos.Margin = new System.Windows.Forms.Padding(4);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(69, 21);
            this.rbTodos.TabIndex = 43;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = true;
            // 
            // rbNoEnviado
            // 
            this.rbNoEnviado.AutoSize = true;
            this.rbNoEnviado.Location = new System.Drawing.Point(88, 30);
            this.rbNoEnviado.Margin = new System.Windows.Forms.Padding(4);
            this.rbNoEnviado.Name = "rbNoEnviado";
            this.rbNoEnviado.Size = new System.Drawing.Size(101, 21);
            this.rbNoEnviado.TabIndex = 44;
            this.rbNoEnviado.Text = "No enviado";
            this.rbNoEnviado.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 17);
            this.label3.TabIndex = 47;
            this.label3.Text = "Envios de WhatsApp en el mes";
            // 
            // btnWhatsApp
            // 
            this.btnWhatsApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWhatsApp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnWhatsApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWhatsApp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnWhatsApp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnWhatsApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWhatsApp.Image = global::TelneVex.Properties.Resources.whatsapp_32;
            this.btnWhatsApp.Location = new System.Drawing.Point(148, 438);
            this.btnWhatsApp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWhatsApp.Name = "btnWhatsApp";
            this.btnWhatsApp.Size = new System.Drawing.Size(133, 55);
            this.btnWhatsApp.TabIndex = 35;
            this.btnWhatsApp.Text = "WhatsApp";
            this.btnWhatsApp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWhatsApp.UseVisualStyleBackColor = false;
            this.btnWhatsApp.Click += new System.EventHandler(this.btnWhatsApp_Click);
            // 
            // lblSiguiente
            // 
            this.lblSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSiguiente.Image = global::Properties.Resources.icons8_chevron_derecha_en_círculo_40;
            this.lblSiguiente.Location = new System.Drawing.Point(1191, 430);
            this.lblSiguiente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSiguiente.Name = "lblSiguiente";
            this.lblSiguiente.Size = new System.Drawing.Size(59, 55);
            this.lblSiguiente.TabIndex = 34;
            this.lblSiguiente.Click += new System.EventHandler(this.lblSiguiente_Click);
            // 
            // lblAntes
            // 
            this.lblAntes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAntes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAntes.Image = global::Properties.Resources.icons8_chevron_izquierda_en_círculo_40;
            this.lblAntes.Location = new System.Drawing.Point(1128, 430);
            this.lblAntes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAntes.Name = "lblAntes";
            this.lblAntes.Size = new System.Drawing.Size(55, 55);
            this.lblAntes.TabIndex = 33;
            this.lblAntes.Click += new System.EventHandler(this.lblAntes_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnSalir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Image = global::TelneVex.Properties.Resources.salida;
            this.btnSalir.Location = new System.Drawing.Point(417, 438);
            this.btnSalir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(125, 55);
            this.btnSalir.TabIndex = 31;
            this.btnSalir.Text = "Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Image = global::TelneVex.Properties.Resources.excel_xls;
            this.btnExcel.Location = new System.Drawing.Point(287, 438);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(125, 55);
            this.btnExcel.TabIndex = 30;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnMostrarMensajes
            // 
            this.btnMostrarMensajes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMostrarMensajes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnMostrarMensajes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarMensajes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnMostrarMensajes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnMostrarMensajes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarMensajes.Image = global::TelneVex.Properties.Resources.binoculares;
            this.btnMostrarMensajes.Location = new System.Drawing.Point(17, 438);
            this.btnMostrarMensajes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMostrarMensajes.Name = "btnMostrarMensajes";
            this.btnMostrarMensajes.Size = new System.Drawing.Size(125, 55);
            this.btnMostrarMensajes.TabIndex = 29;
            this.btnMostrarMensajes.Text = "Mostrar";
            this.btnMostrarMensajes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMostrarMensajes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMostrarMensajes.UseVisualStyleBackColor = false;
            this.btnMostrarMensajes.Click += new System.EventHandler(this.btnMostrarMensajes_Click);
            // 
            // pEnviosWhatsApp
            // 
            this.pEnviosWhatsApp.Controls.Add(this.label3);
            this.pEnviosWhatsApp.Controls.Add(this.rbTodos);
            this.pEnviosWhatsApp.Controls.Add(this.rbNoEnviado);
            this.pEnviosWhatsApp.Location = new System.Drawing.Point(1035, 15);
            this.pEnviosWhatsApp.Margin = new System.Windows.Forms.Padding(4);
            this.pEnviosWhatsApp.Name = "pEnviosWhatsApp";
            this.pEnviosWhatsApp.Size = new System.Drawing.Size(215, 57);
            this.pEnviosWhatsApp.TabIndex = 49;
            // 
            // FormMensajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1267, 528);
            this.Controls.Add(this.pEnviosWhatsApp);
            this.Controls.Add(this.chkSeleccionar);
            this.Controls.Add(this.txtRegistros);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPagina);
            this.Controls.Add(this.lblTotalRegistrosEncontrados);
            this.Controls.Add(this.btnWhatsApp);
            this.Controls.Add(this.lblSiguiente);
            this.Controls.Add(this.lblAntes);
            this.Controls.Add(this.pFiltros);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnMostrarMensajes);
            this.Controls.Add(this.cboTipoBusqueda);
            this.Controls.Add(this.dgvMensajes);
            this.Controls.Add(this.lblBuscar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(1285, 575);
            this.Name = "FormMensajes";
            this.Text = "Mensajes";
            this.Load += new System.EventHandler(this.FormMensajes_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMensajes_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMensajes)).EndInit();
            this.cmsMensaje.ResumeLayout(false);
            this.pEnviosWhatsApp.ResumeLayout(false);
            this.pEnviosWhatsApp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.DataGridView dgvMensajes;
        private System.Windows.Forms.ComboBox cboTipoBusqueda;
        private System.Windows.Forms.Button btnMostrarMensajes;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Panel pFiltros;
        private System.Windows.Forms.Label lblSiguiente;
        private System.Windows.Forms.Label lblAntes;
        private System.Windows.Forms.Button btnWhatsApp;
        private System.Windows.Forms.ContextMenuStrip cmsMensaje;
        private System.Windows.Forms.ToolStripMenuItem toolWhatsApp;
        private System.Windows.Forms.Label lbPagina;
        private System.Windows.Forms.Label lblTotalRegistrosEncontrados;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRegistros;
        private System.Windows.Forms.CheckBox chkSeleccionar;
        private System.Windows.Forms.ToolStripMenuItem toolAuditoria;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbNoEnviado;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem toolDatosClientes;
        private System.Windows.Forms.Panel pEnviosWhatsApp;
    }
}
