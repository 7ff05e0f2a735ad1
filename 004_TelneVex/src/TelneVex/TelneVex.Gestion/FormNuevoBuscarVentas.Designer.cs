namespace TelneVex.Gestion
{
    partial class FormNuevoBuscarVentas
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNuevoBuscarVentas));
            this.cboTipoBusqueda = new System.Windows.Forms.ComboBox();
            this.dgvVentas = new System.Windows.Forms.DataGridView();
            this.cmsVentas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEnviarDocCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCobroRapido = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVerDatosVenta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVerDetallePagos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCambiarEstadoEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFacturar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGraduacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVerGraduacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCambiarGraduacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEditarGraduacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQuitarEnlaceGraduacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEditarDatosVenta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImprimirDocumento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNotaAnulacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEditarOrdenCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmActivarDocumento = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCobrado = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtCobrado = new System.Windows.Forms.TextBox();
            this.txtSaldo = new System.Windows.Forms.TextBox();
            this.lblTotalRegistrosEncontrados = new System.Windows.Forms.Label();
            this.lbBuscar = new System.Windows.Forms.Label();
            this.pFiltros = new System.Windows.Forms.Panel();
            this.lbPagina = new System.Windows.Forms.Label();
            this.txtRegistros = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCambiarEstadoEntrega = new System.Windows.Forms.Button();
            this.lblSiguiente = new System.Windows.Forms.Label();
            this.lblAntes = new System.Windows.Forms.Label();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnVerDetalle = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnAnular = new System.Windows.Forms.Button();
            this.btnMostrarVentas = new System.Windows.Forms.Button();
            this.btnImprimirVenta = new System.Windows.Forms.Button();
            this.tsmEnviarWhatsApp = new System.Windows.Forms.ToolStripMenuItem();
            this.chkSeleccionar = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVentas)).BeginInit();
            this.cmsVentas.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTipoBusqueda
            // 
            this.cboTipoBusqueda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoBusqueda.FormattingEnabled = true;
            this.cboTipoBusqueda.Items.AddRange(new object[] {
            "TODAS LAS VENTAS",
            "ESTADO DE PAGO Y ENTREGA",
            "NOMBRE - DNI - RUC - TELEFONO",
            "NUMERO DE DOCUMENTO"});
            this.cboTipoBusqueda.Location = new System.Drawing.Point(12, 28);
            this.cboTipoBusqueda.Margin = new System.Windows.Forms.Padding(2);
            this.cboTipoBusqueda.Name = "cboTipoBusqueda";
            this.cboTipoBusqueda.Size = new System.Drawing.Size(206, 21);
            this.cboTipoBusqueda.TabIndex = 0;
            this.cboTipoBusqueda.SelectedIndexChanged += new System.EventHandler(this.cboTipoBusqueda_SelectedIndexChanged);
            // 
            // dgvVentas
            // 
            this.dgvVentas.AllowUserToAddRows = false;
            this.dgvVentas.AllowUserToDeleteRows = false;
            this.dgvVentas.AllowUserToResizeRows = false;
            this.dgvVentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVentas.BackgroundColor = System.Drawing.Color.White;
            this.dgvVentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVentas.ContextMenuStrip = this.cmsVentas;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(194)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVentas.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVentas.Location = new System.Drawing.Point(11, 76);
            this.dgvVentas.Margin = new System.Windows.Forms.Padding(2);
            this.dgvVentas.Name = "dgvVentas";
            this.dgvVentas.RowHeadersVisible = false;
            this.dgvVentas.RowHeadersWidth = 51;
            this.dgvVentas.RowTemplate.Height = 24;
            this.dgvVentas.Size = new System.Drawing.Size(1022, 313);
            this.dgvVentas.TabIndex = 5;
            this.dgvVentas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvVentas_CellFormatting);
            this.dgvVentas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvVentas_MouseDown);
            // 
            // cmsVentas
            // 
            this.cmsVentas.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsVentas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnviarDocCorreo,
            this.tsmCobroRapido,
            this.tsmVerDatosVenta,
            this.tsmVerDetallePagos,
            this.tsmCambiarEstadoEntrega,
            this.tsmFacturar,
            this.tsmGraduacion,
            this.tsmEditarDatosVenta,
            this.tsmAnular,
            this.tsmImprimirDocumento,
            this.tsmNotaAnulacion,
            this.tsmEditarOrdenCompra,
            this.tsmActivarDocumento});
            this.cmsVentas.Name = "contextMenuStrip1";
            this.cmsVentas.Size = new System.Drawing.Size(237, 342);
            this.cmsVentas.Opening += new System.ComponentModel.CancelEventHandler(this.cmsVentas_Opening);
            // 
            // tsmEnviarDocCorreo
            // 
            this.tsmEnviarDocCorreo.Image = ((System.Drawing.Image)(resources.GetObject("tsmEnviarDocCorreo.Image")));
            this.tsmEnviarDocCorreo.Name = "tsmEnviarDocCorreo";
            this.tsmEnviarDocCorreo.Size = new System.Drawing.Size(236, 26);
            this.tsmEnviarDocCorreo.Text = "Enviar Documento por Correo";
            this.tsmEnviarDocCorreo.Click += new System.EventHandler(this.tsmEnviarDocCorreo_Click);
            // 
            // tsmCobroRapido
            // 
            this.tsmCobroRapido.Image = ((System.Drawing.Image)(resources.GetObject("tsmCobroRapido.Image")));
            this.tsmCobroRapido.Name = "tsmCobroRapido";
            this.tsmCobroRapido.Size = new System.Drawing.Size(236, 26);
            this.tsmCobroRapido.Text = "Cobro Rápido";
            this.tsmCobroRapido.Click += new System.EventHandler(this.tsmCobroRapido_Click);
            // 
            // tsmVerDatosVenta
            // 
            this.tsmVerDatosVenta.Image = ((System.Drawing.Image)(resources.GetObject("tsmVerDatosVenta.Image")));
            this.tsmVerDatosVenta.Name = "tsmVerDatosVenta";
            this.tsmVerDatosVenta.Size = new System.Drawing.Size(236, 26);
            this.tsmVerDatosVenta.Text = "Ver Datos de Venta";
            this.tsmVerDatosVenta.Click += new System.EventHandler(this.tsmVerDatosVenta_Click);
            // 
            // tsmVerDetallePagos
            // 
            this.tsmVerDetallePagos.Image = ((System.Drawing.Image)(resources.GetObject("tsmVerDetallePagos.Image")));
            this.tsmVerDetallePagos.Name = "tsmVerDetallePagos";
            this.tsmVerDetallePagos.Size = new System.Drawing.Size(236, 26);
            this.tsmVerDetallePagos.Text = "Ver Detalle de Pagos";
            this.tsmVerDetallePagos.Click += new System.EventHandler(this.tsmVerDetallePagos_Click);
            // 
            // tsmCambiarEstadoEntrega
            // 
            this.tsmCambiarEstadoEntrega.Image = ((System.Drawing.Image)(resources.GetObject("tsmCambiarEstadoEntrega.Image")));
            this.tsmCambiarEstadoEntrega.Name = "tsmCambiarEstadoEntrega";
            this.tsmCambiarEstadoEntrega.Size = new System.Drawing.Size(236, 26);
            this.tsmCambiarEstadoEntrega.Text = "Cambiar Estado de Entrega";
            this.tsmCambiarEstadoEntrega.Click += new System.EventHandler(this.tsmCambiarEstadoEntrega_Click);
            // 
            // tsmFacturar
            // 
            this.tsmFacturar.Image = ((System.Drawing.Image)(resources.GetObject("tsmFacturar.Image")));
            this.tsmFacturar.Name = "tsmFacturar";
            this.tsmFacturar.Size = new System.Drawing.Size(236, 26);
            this.tsmFacturar.Text = "Facturar";
            this.tsmFacturar.Click += new System.EventHandler(this.tsmFacturar_Click);
            // 
            // tsmGraduacion
            // 
            this.tsmGraduacion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVerGraduacion,
            this.tsmCambiarGraduacion,
            this.tsmEditarGraduacion,
            this.tsmQuitarEnlaceGraduacion});
            this.tsmGraduacion.Image = ((System.Drawing.Image)(resources.GetObject("tsmGraduacion.Image")));
            this.tsmGraduacion.Name = "tsmGraduacion";
            this.tsmGraduacion.Size = new System.Drawing.Size(236, 26);
            this.tsmGraduacion.Text = "Graduación";
            // 
            // tsmVerGraduacion
            // 
            this.tsmVerGraduacion.Image = ((System.Drawing.Image)(resources.GetObject("tsmVerGraduacion.Image")));
            this.tsmVerGraduacion.Name = "tsmVerGraduacion";
            this.tsmVerGraduacion.Size = new System.Drawing.Size(224, 22);
            this.tsmVerGraduacion.Text = "Ver Graduación";
            this.tsmVerGraduacion.Click += new System.EventHandler(this.tsmVerGraduacion_Click);
            // 
            // tsmCambiarGraduacion
            // 
            this.tsmCambiarGraduacion.Image = ((System.Drawing.Image)(resources.GetObject("tsmCambiarGraduacion.Image")));
            this.tsmCambiarGraduacion.Name = "tsmCambiarGraduacion";
            this.tsmCambiarGraduacion.Size = new System.Drawing.Size(224, 22);
            this.tsmCambiarGraduacion.Text = "Cambiar a Otra Graduación";
            this.tsmCambiarGraduacion.Click += new System.EventHandler(this.tsmCambiarGraduacion_Click);
            // 
            // tsmEditarGraduacion
            // 
            this.tsmEditarGraduacion.Image = ((System.Drawing.Image)(resources.GetObject("tsmEditarGraduacion.Image")));
            this.tsmEditarGraduacion.Name = "tsmEditarGraduacion";
            this.tsmEditarGraduacion.Size = new System.Drawing.Size(224, 22);
            this.tsmEditarGraduacion.Text = "Editar Graduación";
            this.tsmEditarGraduacion.Click += new System.EventHandler(this.tsmEditarGraduacion_Click);
            // 
            // tsmQuitarEnlaceGraduacion
            // 
            this.tsmQuitarEnlaceGraduacion.Image = ((System.Drawing.Image)(resources.GetObject("tsmQuitarEnlaceGraduacion.Image")));
            this.tsmQuitarEnlaceGraduacion.Name = "tsmQuitarEnlaceGraduacion";
            this.tsmQuitarEnlaceGraduacion.Size = new System.Drawing.Size(224, 22);
            this.tsmQuitarEnlaceGraduacion.Text = "Quitar Enlace de Graduación";
            this.tsmQuitarEnlaceGraduacion.Click += new System.EventHandler(this.tsmQuitarEnlaceGraduacion_Click);
            // 
            // tsmEditarDatosVenta
            // 
            this.tsmEditarDatosVenta.Image = global::TelneVex.Properties.Resources.editar;
            this.tsmEditarDatosVenta.Name = "tsmEditarDatosVenta";
            this.tsmEditarDatosVenta.Size = new System.Drawing.Size(236, 26);
            this.tsmEditarDatosVenta.Text = "Editar solo Datos de Venta";
            this.tsmEditarDatosVenta.Click += new System.EventHandler(this.tsmEditarDatosVenta_Click);
            // 
            // tsmAnular
            // 
            this.tsmAnular.Image = ((System.Drawing.Image)(resources.GetObject("tsmAnular.Image")));
            this.tsmAnular.Name = "tsmAnular";
            this.tsmAnular.Size = new System.Drawing.Size(236, 26);
            this.tsmAnular.Text = "Anular";
            this.tsmAnular.Click += new System.EventHandler(this.tsmAnular_Click);
            // 
            // tsmImprimirDocumento
            // 
            this.tsmImprimirDocumento.Image = global::TelneVex.Properties.Resources.impresion;
            this.tsmImprimirDocumento.Name = "tsmImprimirDocumento";
            this.tsmImprimirDocumento.Size = new System.Drawing.Size(236, 26);
            this.tsmImprimirDocumento.Text = "Imprimir Documento";
            this.tsmImprimirDocumento.Click += new System.EventHandler(this.tsmImprimirDocumento_Click);
            // 
            // tsmNotaAnulacion
            // 
            this.tsmNotaAnulacion.Image = ((System.Drawing.Image)(resources.GetObject("tsmNotaAnulacion.Image")));
            this.tsmNotaAnulacion.Name = "tsmNotaAnulacion";
            this.tsmNotaAnulacion.Size = new System.Drawing.Size(236, 26);
            this.tsmNotaAnulacion.Text = "Nota de Anulación";
            this.tsmNotaAnulacion.Click += new System.EventHandler(this.tsmNotaAnulacion_Click);
            // 
            // tsmEditarOrdenCompra
            // 
            this.tsmEditarOrdenCompra.Image = ((System.Drawing.Image)(resources.GetObject("tsmEditarOrdenCompra.Image")));
            this.tsmEditarOrdenCompra.Name = "tsmEditarOrdenCompra";
            this.tsmEditarOrdenCompra.Size = new System.Drawing.Size(236, 26);
            this.tsmEditarOrdenCompra.Text = "Editar Orden de Compra";
            this.tsmEditarOrdenCompra.Click += new System.EventHandler(this.tsmEditarOrdenCompra_Click);
            // 
            // tsmActivarDocumento
            // 
            this.tsmActivarDocumento.Image = ((System.Drawing.Image)(resources.GetObject("tsmActivarDocumento.Image")));
            this.tsmActivarDocumento.Name = "tsmActivarDocumento";
            this.tsmActivarDocumento.Size = new System.Drawing.Size(236, 26);
            this.tsmActivarDocumento.Text = "Activar Documento";
            this.tsmActivarDocumento.Click += new System.EventHandler(this.tsmActivarDocumento_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(11, 408);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(36, 13);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "Total";
            // 
            // lblCobrado
            // 
            this.lblCobrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCobrado.AutoSize = true;
            this.lblCobrado.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCobrado.Location = new System.Drawing.Point(149, 408);
            this.lblCobrado.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCobrado.Name = "lblCobrado";
            this.lblCobrado.Size = new System.Drawing.Size(54, 13);
            this.lblCobrado.TabIndex = 7;
            this.lblCobrado.Text = "Cobrado";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.Location = new System.Drawing.Point(311, 408);
            this.lblSaldo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(39, 13);
            this.lblSaldo.TabIndex = 8;
            this.lblSaldo.Text = "Saldo";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotal.Enabled = false;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(47, 406);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(95, 19);
            this.txtTotal.TabIndex = 9;
            // 
            // txtCobrado
            // 
            this.txtCobrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCobrado.Enabled = false;
            this.txtCobrado.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCobrado.Location = new System.Drawing.Point(204, 406);
            this.txtCobrado.Margin = new System.Windows.Forms.Padding(2);
            this.txtCobrado.Name = "txtCobrado";
            this.txtCobrado.Size = new System.Drawing.Size(95, 19);
            this.txtCobrado.TabIndex = 10;
            // 
            // txtSaldo
            // 
            this.txtSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSaldo.Enabled = false;
            this.txtSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldo.Location = new System.Drawing.Point(351, 406);
            this.txtSaldo.Margin = new System.Windows.Forms.Padding(2);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Size = new System.Drawing.Size(95, 19);
            this.txtSaldo.TabIndex = 11;
            // 
            // lblTotalRegistrosEncontrados
            // 
            this.lblTotalRegistrosEncontrados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistrosEncontrados.AutoSize = true;
            this.lblTotalRegistrosEncontrados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRegistrosEncontrados.Location = new System.Drawing.Point(782, 500);
            this.lblTotalRegistrosEncontrados.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotalRegistrosEncontrados.Name = "lblTotalRegistrosEncontrados";
            this.lblTotalRegistrosEncontrados.Size = new System.Drawing.Size(158, 16);
            this.lblTotalRegistrosEncontrados.TabIndex = 19;
            this.lblTotalRegistrosEncontrados.Text = "Registros Encontrados: 0";
            // 
            // lbBuscar
            // 
            this.lbBuscar.AutoSize = true;
            this.lbBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBuscar.Location = new System.Drawing.Point(11, 13);
            this.lbBuscar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(61, 13);
            this.lbBuscar.TabIndex = 23;
            this.lbBuscar.Text = "Buscar por:";
            // 
            // pFiltros
            // 
            this.pFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pFiltros.Location = new System.Drawing.Point(223, 9);
            this.pFiltros.Name = "pFiltros";
            this.pFiltros.Size = new System.Drawing.Size(711, 46);
            this.pFiltros.TabIndex = 30;
            // 
            // lbPagina
            // 
            this.lbPagina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPagina.AutoSize = true;
            this.lbPagina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPagina.Location = new System.Drawing.Point(954, 500);
            this.lbPagina.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbPagina.Name = "lbPagina";
            this.lbPagina.Size = new System.Drawing.Size(78, 16);
            this.lbPagina.TabIndex = 32;
            this.lbPagina.Text = "Pagina 0 - 0";
            // 
            // txtRegistros
            // 
            this.txtRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegistros.Location = new System.Drawing.Point(880, 405);
            this.txtRegistros.Name = "txtRegistros";
            this.txtRegistros.Size = new System.Drawing.Size(60, 20);
            this.txtRegistros.TabIndex = 41;
            this.txtRegistros.Text = "10";
            this.txtRegistros.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegistros_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(693, 406);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "Ingrese cantidad de registros";
            // 
            // btnCambiarEstadoEntrega
            // 
            this.btnCambiarEstadoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCambiarEstadoEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnCambiarEstadoEntrega.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiarEstadoEntrega.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnCambiarEstadoEntrega.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnCambiarEstadoEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCambiarEstadoEntrega.Image = global::Properties.Resources.update_32;
            this.btnCambiarEstadoEntrega.Location = new System.Drawing.Point(424, 441);
            this.btnCambiarEstadoEntrega.Margin = new System.Windows.Forms.Padding(2);
            this.btnCambiarEstadoEntrega.Name = "btnCambiarEstadoEntrega";
            this.btnCambiarEstadoEntrega.Size = new System.Drawing.Size(94, 45);
            this.btnCambiarEstadoEntrega.TabIndex = 42;
            this.btnCambiarEstadoEntrega.Text = "Estado Entrega";
            this.btnCambiarEstadoEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCambiarEstadoEntrega.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCambiarEstadoEntrega.UseVisualStyleBackColor = false;
            this.btnCambiarEstadoEntrega.Click += new System.EventHandler(this.btnCambiarEstadoEntrega_Click);
            // 
            // lblSiguiente
            // 
            this.lblSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSiguiente.Image = global::Properties.Resources.icons8_chevron_derecha_en_círculo_40;
            this.lblSiguiente.Location = new System.Drawing.Point(994, 393);
            this.lblSiguiente.Name = "lblSiguiente";
            this.lblSiguiente.Size = new System.Drawing.Size(38, 41);
            this.lblSiguiente.TabIndex = 22;
            this.lblSiguiente.Click += new System.EventHandler(this.lblSiguiente_Click);
            // 
            // lblAntes
            // 
            this.lblAntes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAntes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAntes.Image = global::Properties.Resources.icons8_chevron_izquierda_en_círculo_40;
            this.lblAntes.Location = new System.Drawing.Point(946, 393);
            this.lblAntes.Name = "lblAntes";
            this.lblAntes.Size = new System.Drawing.Size(42, 41);
            this.lblAntes.TabIndex = 21;
            this.lblAntes.Click += new System.EventHandler(this.lblAntes_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnSalir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Image = global::TelneVex.Properties.Resources.salida;
            this.btnSalir.Location = new System.Drawing.Point(938, 441);
            this.btnSalir.Margin = new System.Windows.Forms.Padding(2);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(94, 45);
            this.btnSalir.TabIndex = 18;
            this.btnSalir.Text = "Salir";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalir.UseVisualStyleBackColor = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnVerDetalle
            // 
            this.btnVerDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerDetalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnVerDetalle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVerDetalle.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnVerDetalle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnVerDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerDetalle.Image = global::TelneVex.Properties.Resources.caso_de_estudio;
            this.btnVerDetalle.Location = new System.Drawing.Point(110, 441);
            this.btnVerDetalle.Margin = new System.Windows.Forms.Padding(2);
            this.btnVerDetalle.Name = "btnVerDetalle";
            this.btnVerDetalle.Size = new System.Drawing.Size(94, 45);
            this.btnVerDetalle.TabIndex = 14;
            this.btnVerDetalle.Text = "Ver Detalle";
            this.btnVerDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVerDetalle.UseVisualStyleBackColor = false;
            this.btnVerDetalle.Click += new System.EventHandler(this.btnVerDetalle_Click);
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
            this.btnExcel.Location = new System.Drawing.Point(326, 441);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(94, 45);
            this.btnExcel.TabIndex = 16;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnAnular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnular.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnAnular.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnAnular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnular.Image = ((System.Drawing.Image)(resources.GetObject("btnAnular.Image")));
            this.btnAnular.Location = new System.Drawing.Point(12, 441);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(94, 45);
            this.btnAnular.TabIndex = 13;
            this.btnAnular.Text = "Anular";
            this.btnAnular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnular.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnular.UseVisualStyleBackColor = false;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnMostrarVentas
            // 
            this.btnMostrarVentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMostrarVentas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnMostrarVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarVentas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnMostrarVentas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnMostrarVentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarVentas.Image = global::TelneVex.Properties.Resources.binoculares;
            this.btnMostrarVentas.Location = new System.Drawing.Point(939, 9);
            this.btnMostrarVentas.Margin = new System.Windows.Forms.Padding(2);
            this.btnMostrarVentas.Name = "btnMostrarVentas";
            this.btnMostrarVentas.Size = new System.Drawing.Size(94, 45);
            this.btnMostrarVentas.TabIndex = 12;
            this.btnMostrarVentas.Text = "Mostrar";
            this.btnMostrarVentas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMostrarVentas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMostrarVentas.UseVisualStyleBackColor = false;
            this.btnMostrarVentas.Click += new System.EventHandler(this.btnMostrarVentas_Click);
            // 
            // btnImprimirVenta
            // 
            this.btnImprimirVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimirVenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.btnImprimirVenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirVenta.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(147)))), ((int)(((byte)(236)))));
            this.btnImprimirVenta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(197)))), ((int)(((byte)(147)))));
            this.btnImprimirVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimirVenta.Image = global::TelneVex.Properties.Resources.impresion;
            this.btnImprimirVenta.Location = new System.Drawing.Point(209, 441);
            this.btnImprimirVenta.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimirVenta.Name = "btnImprimirVenta";
            this.btnImprimirVenta.Size = new System.Drawing.Size(112, 45);
            this.btnImprimirVenta.TabIndex = 15;
            this.btnImprimirVenta.Text = "Imprimir Documento";
            this.btnImprimirVenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimirVenta.UseVisualStyleBackColor = false;
            this.btnImprimirVenta.Click += new System.EventHandler(this.btnImprimirVenta_Click);
            // 
            // tsmEnviarWhatsApp
            // 
            this.tsmEnviarWhatsApp.Image = global::TelneVex.Properties.Resources.WhatsApp_24;
            this.tsmEnviarWhatsApp.Name = "tsmEnviarWhatsApp";
            this.tsmEnviarWhatsApp.Size = new System.Drawing.Size(236, 26);
            this.tsmEnviarWhatsApp.Text = "Enviar Mensaje por WhatsApp";
            this.tsmEnviarWhatsApp.Click += new System.EventHandler(this.tsmEnviarWhatsApp_Click);
            // 
            // chkSeleccionar
            // 
            this.chkSeleccionar.AutoSize = true;
            this.chkSeleccionar.Location = new System.Drawing.Point(12, 54);
            this.chkSeleccionar.Name = "chkSeleccionar";
            this.chkSeleccionar.Size = new System.Drawing.Size(115, 17);
            this.chkSeleccionar.TabIndex = 43;
            this.chkSeleccionar.Text = "Seleccionar Todos";
            this.chkSeleccionar.UseVisualStyleBackColor = true;
            this.chkSeleccionar.CheckedChanged += new System.EventHandler(this.chkSeleccionar_CheckedChanged);
            // 
            // FormNuevoBuscarVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1046, 531);
            this.Controls.Add(this.chkSeleccionar);
            this.Controls.Add(this.btnCambiarEstadoEntrega);
            this.Controls.Add(this.txtRegistros);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPagina);
            this.Controls.Add(this.pFiltros);
            this.Controls.Add(this.lbBuscar);
            this.Controls.Add(this.lblSiguiente);
            this.Controls.Add(this.lblAntes);
            this.Controls.Add(this.lblTotalRegistrosEncontrados);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnVerDetalle);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnAnular);
            this.Controls.Add(this.btnMostrarVentas);
            this.Controls.Add(this.btnImprimirVenta);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.txtCobrado);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblSaldo);
            this.Controls.Add(this.lblCobrado);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvVentas);
            this.Controls.Add(this.cboTipoBusqueda);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(1062, 570);
            this.Name = "FormNuevoBuscarVentas";
            this.Text = "Buscar Ventas";
            this.Load += new System.EventHandler(this.FormNuevoBuscarVentas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVentas)).EndInit();
            this.cmsVentas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cboTipoBusqueda;
        private System.Windows.Forms.DataGridView dgvVentas;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCobrado;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.TextBox txtCobrado;
        private System.Windows.Forms.TextBox txtSaldo;
        private System.Windows.Forms.Button btnImprimirVenta;
        private System.Windows.Forms.Button btnMostrarVentas;
        private System.Windows.Forms.Button btnAnular;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnVerDetalle;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblTotalRegistrosEncontrados;
        private System.Windows.Forms.ContextMenuStrip cmsVentas;
        private System.Windows.Forms.ToolStripMenuItem tsmEnviarDocCorreo;
        private System.Windows.Forms.ToolStripMenuItem tsmCobroRapido;
        private System.Windows.Forms.ToolStripMenuItem tsmVerDatosVenta;
        private System.Windows.Forms.ToolStripMenuItem tsmVerDetallePagos;
        private System.Windows.Forms.ToolStripMenuItem tsmCambiarEstadoEntrega;
        private System.Windows.Forms.ToolStripMenuItem tsmFacturar;
        private System.Windows.Forms.ToolStripMenuItem tsmGraduacion;
        private System.Windows.Forms.ToolStripMenuItem tsmEditarDatosVenta;
        private System.Windows.Forms.ToolStripMenuItem tsmAnular;
        private System.Windows.Forms.ToolStripMenuItem tsmImprimirDocumento;
        private System.Windows.Forms.ToolStripMenuItem tsmNotaAnulacion;
        private System.Windows.Forms.ToolStripMenuItem tsmEditarOrdenCompra;
        private System.Windows.Forms.ToolStripMenuItem tsmActivarDocumento;
        private System.Windows.Forms.ToolStripMenuItem tsmVerGraduacion;
        private System.Windows.Forms.ToolStripMenuItem tsmCambiarGraduacion;
        private System.Windows.Forms.ToolStripMenuItem tsmEditarGraduacion;
        private System.Windows.Forms.ToolStripMenuItem tsmQuitarEnlaceGraduacion;
        private System.Windows.Forms.Label lblSiguiente;
        private System.Windows.Forms.Label lblAntes;
        private System.Windows.Forms.Label lbBuscar;
        private System.Windows.Forms.Panel pFiltros;
        private System.Windows.Forms.Label lbPagina;
        private System.Windows.Forms.TextBox txtRegistros;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem tsmEnviarWhatsApp;
        private System.Windows.Forms.Button btnCambiarEstadoEntrega;
        private System.Windows.Forms.CheckBox chkSeleccionar;
    }
}
