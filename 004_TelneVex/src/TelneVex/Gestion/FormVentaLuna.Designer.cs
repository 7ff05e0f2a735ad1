using System.Drawing;
using System.Windows.Forms;

namespace TelneVex.Gestion
{
    partial class FormVentaLuna
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Etiqueta(string texto, int x, int y)
        {
            return new Label { Text = texto, Location = new Point(x, y), AutoSize = true };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new ToolTip(this.components);
            this.cbComprobante = new ComboBox();
            this.textSerie = new TextBox();
            this.textNro = new TextBox();
            this.dtFecha = new DateTimePicker();
            this.cbVendedor = new ComboBox();
            this.textCliente = new TextBox();
            this.buttonBuscarCliente = new Button();
            this.bNuevoCliente = new Button();
            this.bModificarcliente = new Button();
            this.buttonQuitarCliente = new Button();
            this.textRucDni = new TextBox();
            this.textPaciente = new TextBox();
            this.LbGrad = new Label();
            this.textFecha = new TextBox();
            this.textMedida = new TextBox();
            this.groupLunas = new GroupBox();
            this.cboLaboratorio = new ComboBox();
            this.listaLente = new ListView();
            this.rbLejos = new CheckBox();
            this.rbCerca = new CheckBox();
            this.rbIntermedia = new CheckBox();
            this.checkLunaD = new CheckBox();
            this.checkLunaI = new CheckBox();
            this.buttonBuscarLuna = new Button();
            this.textSeleccion = new TextBox();
            this.textDescripDetLente = new TextBox();
            this.checkDescripDetLuna = new CheckBox();
            this.textAltura = new TextBox();
            this.textCantLente = new TextBox();
            this.textPVLente = new TextBox();
            this.lbDsctoLente = new Label();
            this.textDsctoLente = new TextBox();
            this.textImporteLente = new TextBox();
            this.buttonAgregarLente = new Button();
            this.groupProducto = new GroupBox();
            this.rbProdAlmacen = new RadioButton();
            this.rbPersonaliza = new RadioButton();
            this.textCodProducto = new TextBox();
            this.buttonBuscarProd = new Button();
            this.textProducto = new TextBox();
            this.textStock = new TextBox();
            this.textCantidad = new TextBox();
            this.textPVenta = new TextBox();
            this.lbDscto = new Label();
            this.textDscto = new TextBox();
            this.chkDescuentoPorcentaje = new CheckBox();
            this.textImporte = new TextBox();
            this.chkBonificacion = new CheckBox();
            this.lbPromocion = new LinkLabel();
            this.textObservaDscto = new TextBox();
            this.buttonAgregar = new Button();
            this.dataGridLista = new DataGridView();
            this.lbRegistros = new Label();
            this.lbProductos = new Label();
            this.buttonQuitar = new Button();
            this.groupPago = new GroupBox();
            this.rbAlContado = new RadioButton();
            this.rbACredito = new RadioButton();
            this.cbCondicionPago = new ComboBox();
            this.dtVencimiento = new DateTimePicker();
            this.cbCuotas = new ComboBox();
            this.cbDiasCuotas = new ComboBox();
            this.textTotal = new TextBox();
            this.textDsctoTotal = new TextBox();
            this.textTotalFinal = new TextBox();
            this.textDescVenta = new TextBox();
            this.dtFechaEntrega = new DateTimePicker();
            this.dtHora = new DateTimePicker();
            this.textObserva = new TextBox();
            this.checkEntregado = new CheckBox();
            this.buttonGuardar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLista)).BeginInit();
            this.groupLunas.SuspendLayout();
            this.groupProducto.SuspendLayout();
            this.groupPago.SuspendLayout();
            this.SuspendLayout();
            // comprobante, cliente y graduación
            this.cbComprobante.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbComprobante.Bounds = new Rectangle(90, 9, 150, 21);
            this.cbComprobante.Name = "cbComprobante";
            this.cbComprobante.SelectedIndexChanged += new System.EventHandler(this.cbComprobante_SelectedIndexChanged);
            this.textSerie.Bounds = new Rectangle(245, 9, 50, 20);
            this.textSerie.Name = "textSerie";
            this.textSerie.ReadOnly = true;
            this.textNro.Bounds = new Rectangle(300, 9, 90, 20);
            this.textNro.Name = "textNro";
            this.dtFecha.Format = DateTimePickerFormat.Short;
            this.dtFecha.Bounds = new Rectangle(440, 9, 100, 20);
            this.dtFecha.Name = "dtFecha";
            this.cbVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVendedor.Bounds = new Rectangle(615, 9, 200, 21);
            this.cbVendedor.Name = "cbVendedor";
            this.textCliente.Bounds = new Rectangle(90, 37, 300, 20);
            this.textCliente.Name = "textCliente";
            this.textCliente.ReadOnly = true;
            this.textCliente.Click += new System.EventHandler(this.textCliente_Click);
            this.textCliente.MouseLeave += new System.EventHandler(this.textCliente_MouseLeave);
            this.buttonBuscarCliente.Bounds = new Rectangle(395, 36, 30, 23);
            this.buttonBuscarCliente.Name = "buttonBuscarCliente";
            this.buttonBuscarCliente.Text = "...";
            this.buttonBuscarCliente.Click += new System.EventHandler(this.textCliente_Click);
            this.bNuevoCliente.Bounds = new Rectangle(430, 36, 60, 23);
            this.bNuevoCliente.Name = "bNuevoCliente";
            this.bNuevoCliente.Text = "Nuevo";
            this.bNuevoCliente.Click += new System.EventHandler(this.bNuevoCliente_Click);
            this.bNuevoCliente.MouseLeave += new System.EventHandler(this.bNuevoCliente_MouseLeave);
            this.bModificarcliente.Bounds = new Rectangle(495, 36, 70, 23);
            this.bModificarcliente.Name = "bModificarcliente";
            this.bModificarcliente.Text = "Modificar";
            this.bModificarcliente.Click += new System.EventHandler(this.bModificarcliente_Click);
            this.buttonQuitarCliente.Bounds = new Rectangle(570, 36, 25, 23);
            this.buttonQuitarCliente.Name = "buttonQuitarCliente";
            this.buttonQuitarCliente.Text = "X";
            this.buttonQuitarCliente.Click += new System.EventHandler(this.buttonQuitarCliente_Click);
            this.textRucDni.Bounds = new Rectangle(660, 37, 110, 20);
            this.textRucDni.Name = "textRucDni";
            this.textRucDni.ReadOnly = true;
            this.textPaciente.Bounds = new Rectangle(90, 65, 300, 20);
            this.textPaciente.Name = "textPaciente";
            this.textPaciente.ReadOnly = true;
            this.LbGrad.Bounds = new Rectangle(470, 65, 90, 20);
            this.LbGrad.Name = "LbGrad";
            this.LbGrad.Text = "SIN MEDIDA";
            this.textFecha.Bounds = new Rectangle(565, 65, 140, 20);
            this.textFecha.Name = "textFecha";
            this.textFecha.ReadOnly = true;
            this.textMedida.Bounds = new Rectangle(90, 93, 898, 20);
            this.textMedida.Name = "textMedida";
            this.textMedida.ReadOnly = true;
            // lunas: tipos de lente del laboratorio, visión, ojos, lunas del catálogo y precio
            this.groupLunas.Bounds = new Rectangle(12, 122, 480, 250);
            this.groupLunas.Text = "Lunas";
            this.cboLaboratorio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLaboratorio.Bounds = new Rectangle(80, 19, 250, 21);
            this.cboLaboratorio.Name = "cboLaboratorio";
            this.cboLaboratorio.SelectedIndexChanged += new System.EventHandler(this.cboLaboratorio_SelectedIndexChanged);
            this.listaLente.CheckBoxes = true;
            this.listaLente.Columns.Add("Lente", 170);
            this.listaLente.Columns.Add("Abrev.", 60);
            this.listaLente.Bounds = new Rectangle(8, 46, 250, 150);
            this.listaLente.Name = "listaLente";
            this.listaLente.View = View.Details;
            this.listaLente.ItemChecked += new ItemCheckedEventHandler(this.listaLente_ItemChecked);
            this.rbLejos.Bounds = new Rectangle(270, 46, 90, 20);
            this.rbLejos.Name = "rbLejos";
            this.rbLejos.Text = "Lejos";
            this.rbLejos.CheckedChanged += new System.EventHandler(this.rbLejos_CheckedChanged);
            this.rbCerca.Bounds = new Rectangle(270, 70, 90, 20);
            this.rbCerca.Name = "rbCerca";
            this.rbCerca.Text = "Cerca";
            this.rbCerca.CheckedChanged += new System.EventHandler(this.rbCerca_CheckedChanged);
            this.rbIntermedia.Bounds = new Rectangle(270, 94, 90, 20);
            this.rbIntermedia.Name = "rbIntermedia";
            this.rbIntermedia.Text = "Intermedia";
            this.rbIntermedia.CheckedChanged += new System.EventHandler(this.rbIntermedia_CheckedChanged);
            this.checkLunaD.Bounds = new Rectangle(370, 46, 90, 20);
            this.checkLunaD.Name = "checkLunaD";
            this.checkLunaD.Text = "Luna OD";
            this.checkLunaI.Bounds = new Rectangle(370, 70, 90, 20);
            this.checkLunaI.Name = "checkLunaI";
            this.checkLunaI.Text = "Luna OI";
            this.buttonBuscarLuna.Bounds = new Rectangle(370, 93, 100, 24);
            this.buttonBuscarLuna.Name = "buttonBuscarLuna";
            this.buttonBuscarLuna.Text = "Buscar lunas";
            this.buttonBuscarLuna.Click += new System.EventHandler(this.buttonBuscarLuna_Click);
            this.textSeleccion.Bounds = new Rectangle(270, 122, 200, 20);
            this.textSeleccion.Name = "textSeleccion";
            this.textSeleccion.ReadOnly = true;
            this.textDescripDetLente.Bounds = new Rectangle(320, 147, 150, 20);
            this.textDescripDetLente.Name = "textDescripDetLente";
            this.checkDescripDetLuna.Bounds = new Rectangle(270, 172, 105, 20);
            this.checkDescripDetLuna.Name = "checkDescripDetLuna";
            this.checkDescripDetLuna.Text = "Incluir medida";
            this.textAltura.Bounds = new Rectangle(425, 171, 45, 20);
            this.textAltura.Name = "textAltura";
            this.textCantLente.Bounds = new Rectangle(45, 205, 35, 20);
            this.textCantLente.Name = "textCantLente";
            this.textCantLente.TextChanged += new System.EventHandler(this.textCantLente_TextChanged);
            this.textPVLente.Bounds = new Rectangle(135, 205, 60, 20);
            this.textPVLente.Name = "textPVLente";
            this.textPVLente.TextChanged += new System.EventHandler(this.textCantLente_TextChanged);
            this.lbDsctoLente.Location = new Point(200, 208);
            this.lbDsctoLente.AutoSize = true;
            this.lbDsctoLente.Name = "lbDsctoLente";
            this.lbDsctoLente.Text = "Dscto";
            this.textDsctoLente.Bounds = new Rectangle(240, 205, 50, 20);
            this.textDsctoLente.Name = "textDsctoLente";
            this.textDsctoLente.TextChanged += new System.EventHandler(this.textDsctoLente_TextChanged);
            this.textImporteLente.Bounds = new Rectangle(345, 205, 60, 20);
            this.textImporteLente.Name = "textImporteLente";
            this.textImporteLente.ReadOnly = true;
            this.textImporteLente.TextChanged += new System.EventHandler(this.textImporteLente_TextChanged);
            this.buttonAgregarLente.Bounds = new Rectangle(410, 203, 62, 24);
            this.buttonAgregarLente.Name = "buttonAgregarLente";
            this.buttonAgregarLente.Text = "Agregar";
            this.buttonAgregarLente.Click += new System.EventHandler(this.buttonAgregarLente_Click);
            this.groupLunas.Controls.AddRange(new Control[] { Etiqueta("Laboratorio", 8, 22), this.cboLaboratorio, this.listaLente,
                this.rbLejos, this.rbCerca, this.rbIntermedia, this.checkLunaD, this.checkLunaI, this.buttonBuscarLuna, this.textSeleccion,
                Etiqueta("Detalle", 270, 150), this.textDescripDetLente, this.checkDescripDetLuna, Etiqueta("Altura", 380, 174), this.textAltura,
                Etiqueta("Cant.", 8, 208), this.textCantLente, Etiqueta("P.Venta", 85, 208), this.textPVLente, this.lbDsctoLente,
                this.textDsctoLente, Etiqueta("Importe", 295, 208), this.textImporteLente, this.buttonAgregarLente });
            // montura y productos del almacén o personalizados
            this.groupProducto.Bounds = new Rectangle(500, 122, 488, 250);
            this.groupProducto.Text = "Montura y productos";
            this.rbProdAlmacen.Bounds = new Rectangle(8, 20, 110, 20);
            this.rbProdAlmacen.Checked = true;
            this.rbProdAlmacen.Name = "rbProdAlmacen";
            this.rbProdAlmacen.Text = "Del almacén";
            this.rbProdAlmacen.CheckedChanged += new System.EventHandler(this.rbProdAlmacen_CheckedChanged);
            this.rbPersonaliza.Bounds = new Rectangle(120, 20, 110, 20);
            this.rbPersonaliza.Name = "rbPersonaliza";
            this.rbPersonaliza.Text = "Personalizado";
            this.rbPersonaliza.CheckedChanged += new System.EventHandler(this.rbPersonaliza_CheckedChanged);
            this.textCodProducto.Bounds = new Rectangle(60, 47, 120, 20);
            this.textCodProducto.Name = "textCodProducto";
            this.textCodProducto.KeyPress += new KeyPressEventHandler(this.textCodProducto_KeyPress);
            this.buttonBuscarProd.Bounds = new Rectangle(185, 46, 30, 23);
            this.buttonBuscarProd.Name = "buttonBuscarProd";
            this.buttonBuscarProd.Text = "...";
            this.buttonBuscarProd.Click += new System.EventHandler(this.buttonBuscarProd_Click);
            this.textProducto.Bounds = new Rectangle(60, 75, 410, 20);
            this.textProducto.Enabled = false;
            this.textProducto.Name = "textProducto";
            this.textStock.Bounds = new Rectangle(60, 103, 60, 20);
            this.textStock.Name = "textStock";
            this.textStock.ReadOnly = true;
            this.textCantidad.Bounds = new Rectangle(165, 103, 50, 20);
            this.textCantidad.Name = "textCantidad";
            this.textCantidad.KeyPress += new KeyPressEventHandler(this.textCantidad_KeyPress);
            this.textCantidad.TextChanged += new System.EventHandler(this.textCantidad_TextChanged);
            this.textPVenta.Bounds = new Rectangle(275, 103, 70, 20);
            this.textPVenta.Name = "textPVenta";
            this.textPVenta.KeyPress += new KeyPressEventHandler(this.textPVenta_KeyPress);
            this.textPVenta.TextChanged += new System.EventHandler(this.textPVenta_TextChanged);
            this.lbDscto.Location = new Point(8, 134);
            this.lbDscto.AutoSize = true;
            this.lbDscto.Name = "lbDscto";
            this.lbDscto.Text = "Dscto";
            this.textDscto.Bounds = new Rectangle(60, 131, 60, 20);
            this.textDscto.Name = "textDscto";
            this.textDscto.KeyPress += new KeyPressEventHandler(this.textDcto_KeyPress);
            this.textDscto.TextChanged += new System.EventHandler(this.textDcto_TextChanged);
            this.chkDescuentoPorcentaje.Bounds = new Rectangle(130, 131, 90, 20);
            this.chkDescuentoPorcentaje.Name = "chkDescuentoPorcentaje";
            this.chkDescuentoPorcentaje.Text = "Dscto en %";
            this.chkDescuentoPorcentaje.CheckedChanged += new System.EventHandler(this.chkDescuentoPorcentaje_CheckedChanged);
            this.textImporte.Bounds = new Rectangle(275, 131, 70, 20);
            this.textImporte.Name = "textImporte";
            this.textImporte.ReadOnly = true;
            this.chkBonificacion.Bounds = new Rectangle(8, 160, 110, 20);
            this.chkBonificacion.Name = "chkBonificacion";
            this.chkBonificacion.Text = "Bonificación";
            this.chkBonificacion.CheckedChanged += new System.EventHandler(this.chkBonificacion_CheckedChanged);
            this.lbPromocion.Bounds = new Rectangle(130, 162, 340, 16);
            this.lbPromocion.Name = "lbPromocion";
            this.lbPromocion.Visible = false;
            this.lbPromocion.Click += new System.EventHandler(this.lbPromocion_Click);
            this.textObservaDscto.Bounds = new Rectangle(80, 187, 300, 20);
            this.textObservaDscto.Name = "textObservaDscto";
            this.buttonAgregar.Bounds = new Rectangle(390, 185, 80, 26);
            this.buttonAgregar.Name = "buttonAgregar";
            this.buttonAgregar.Text = "Agregar";
            this.buttonAgregar.Click += new System.EventHandler(this.buttonAgregar_Click);
            this.groupProducto.Controls.AddRange(new Control[] { this.rbProdAlmacen, this.rbPersonaliza, Etiqueta("Código", 8, 50),
                this.textCodProducto, this.buttonBuscarProd, Etiqueta("Producto", 8, 78), this.textProducto, Etiqueta("Stock", 8, 106),
                this.textStock, Etiqueta("Cant.", 130, 106), this.textCantidad, Etiqueta("P.Venta", 225, 106), this.textPVenta, this.lbDscto,
                this.textDscto, this.chkDescuentoPorcentaje, Etiqueta("Importe", 225, 134), this.textImporte, this.chkBonificacion,
                this.lbPromocion, Etiqueta("Obs. Dscto", 8, 190), this.textObservaDscto, this.buttonAgregar });
            // detalle de la venta
            this.dataGridLista.AllowUserToAddRows = false;
            this.dataGridLista.Bounds = new Rectangle(12, 380, 976, 160);
            this.dataGridLista.Name = "dataGridLista";
            this.dataGridLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (string columna in new[] { "CODIGO", "DESCRIPCION", "CANTIDAD", "PVENTA", "Descuento", "PCOMPRA", "IDGRADUACION", "TIPOVISION",
                "LUNADER", "LUNAIZQ", "ALTURA", "ESLUNA", "ENKARDEX", "OBSERVADETA", "PVINICIAL", "ColIdPromo", "COMI", "TIPODESCUENTO", "BONIFICACION" })
                this.dataGridLista.Columns.Add(columna, columna);
            for (int i = 5; i < this.dataGridLista.Columns.Count; i++)
                this.dataGridLista.Columns[i].Visible = false;
            this.dataGridLista.Columns["DESCRIPCION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridLista.KeyDown += new KeyEventHandler(this.DataGridLista_KeyDown);
            this.lbRegistros.Location = new Point(12, 545);
            this.lbRegistros.AutoSize = true;
            this.lbRegistros.Name = "lbRegistros";
            this.lbProductos.Location = new Point(150, 545);
            this.lbProductos.AutoSize = true;
            this.lbProductos.Name = "lbProductos";
            this.buttonQuitar.Bounds = new Rectangle(888, 543, 100, 24);
            this.buttonQuitar.Name = "buttonQuitar";
            this.buttonQuitar.Text = "Quitar";
            this.buttonQuitar.Click += new System.EventHandler(this.buttonQuitar_Click);
            // pago, totales y entrega
            this.groupPago.Bounds = new Rectangle(12, 572, 480, 80);
            this.groupPago.Text = "Pago";
            this.rbAlContado.Bounds = new Rectangle(8, 20, 90, 20);
            this.rbAlContado.Name = "rbAlContado";
            this.rbAlContado.Text = "Al contado";
            this.rbAlContado.CheckedChanged += new System.EventHandler(this.rbAlContado_CheckedChanged);
            this.rbACredito.Bounds = new Rectangle(100, 20, 90, 20);
            this.rbACredito.Name = "rbACredito";
            this.rbACredito.Text = "A crédito";
            this.rbACredito.CheckedChanged += new System.EventHandler(this.rbACredito_CheckedChanged);
            this.cbCondicionPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCondicionPago.Bounds = new Rectangle(200, 17, 120, 21);
            this.cbCondicionPago.Name = "cbCondicionPago";
            this.cbCondicionPago.SelectedIndexChanged += new System.EventHandler(this.cbCondicionPago_SelectedIndexChanged);
            this.dtVencimiento.Format = DateTimePickerFormat.Short;
            this.dtVencimiento.ShowCheckBox = true;
            this.dtVencimiento.Bounds = new Rectangle(330, 17, 140, 20);
            this.dtVencimiento.Name = "dtVencimiento";
            this.cbCuotas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCuotas.Bounds = new Rectangle(8, 47, 150, 21);
            this.cbCuotas.Name = "cbCuotas";
            this.cbDiasCuotas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDiasCuotas.Bounds = new Rectangle(165, 47, 150, 21);
            this.cbDiasCuotas.Name = "cbDiasCuotas";
            this.groupPago.Controls.AddRange(new Control[] { this.rbAlContado, this.rbACredito, this.cbCondicionPago, this.dtVencimiento,
                this.cbCuotas, this.cbDiasCuotas });
            this.textTotal.Bounds = new Rectangle(560, 575, 90, 20);
            this.textTotal.Name = "textTotal";
            this.textTotal.ReadOnly = true;
            this.textDsctoTotal.Bounds = new Rectangle(700, 575, 70, 20);
            this.textDsctoTotal.Name = "textDsctoTotal";
            this.textDsctoTotal.Text = "0";
            this.textDsctoTotal.TextChanged += new System.EventHandler(this.textDsctoTotal_TextChanged);
            this.textTotalFinal.Bounds = new Rectangle(850, 575, 90, 20);
            this.textTotalFinal.Name = "textTotalFinal";
            this.textTotalFinal.ReadOnly = true;
            this.textTotalFinal.Text = "0.00";
            this.textDescVenta.Bounds = new Rectangle(560, 606, 210, 20);
            this.textDescVenta.Name = "textDescVenta";
            this.dtFechaEntrega.Format = DateTimePickerFormat.Short;
            this.dtFechaEntrega.Bounds = new Rectangle(830, 606, 95, 20);
            this.dtFechaEntrega.Name = "dtFechaEntrega";
            this.dtHora.Format = DateTimePickerFormat.Time;
            this.dtHora.ShowUpDown = true;
            this.dtHora.Bounds = new Rectangle(928, 606, 60, 20);
            this.dtHora.Name = "dtHora";
            this.textObserva.Bounds = new Rectangle(560, 634, 210, 20);
            this.textObserva.Name = "textObserva";
            this.checkEntregado.Bounds = new Rectangle(780, 634, 90, 20);
            this.checkEntregado.Name = "checkEntregado";
            this.checkEntregado.Text = "Entregado";
            this.buttonGuardar.Bounds = new Rectangle(888, 630, 100, 28);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Text = "Guardar";
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // FormVentaLuna
            this.ClientSize = new Size(1000, 668);
            this.Controls.AddRange(new Control[] { Etiqueta("Comprobante", 12, 12), this.cbComprobante, this.textSerie, this.textNro,
                Etiqueta("Fecha", 400, 12), this.dtFecha, Etiqueta("Vendedor", 555, 12), this.cbVendedor, Etiqueta("Cliente", 12, 40),
                this.textCliente, this.buttonBuscarCliente, this.bNuevoCliente, this.bModificarcliente, this.buttonQuitarCliente,
                Etiqueta("RUC/DNI", 605, 40), this.textRucDni, Etiqueta("Paciente", 12, 68), this.textPaciente, Etiqueta("Graduación", 400, 68),
                this.LbGrad, this.textFecha, Etiqueta("Medida", 12, 96), this.textMedida, this.groupLunas, this.groupProducto, this.dataGridLista,
                this.lbRegistros, this.lbProductos, this.buttonQuitar, this.groupPago, Etiqueta("Total", 500, 578), this.textTotal,
                Etiqueta("Dscto", 660, 578), this.textDsctoTotal, Etiqueta("Total Final", 780, 578), this.textTotalFinal,
                Etiqueta("Descripción", 500, 609), this.textDescVenta, Etiqueta("Entrega", 780, 609), this.dtFechaEntrega, this.dtHora,
                Etiqueta("Observación", 500, 637), this.textObserva, this.checkEntregado, this.buttonGuardar });
            this.Name = "FormVentaLuna";
            this.Text = "Venta de Lentes";
            this.Load += new System.EventHandler(this.FormVentaLuna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLista)).EndInit();
            this.groupLunas.ResumeLayout(false);
            this.groupProducto.ResumeLayout(false);
            this.groupPago.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolTip toolTip;
        private ComboBox cbComprobante;
        private TextBox textSerie;
        private TextBox textNro;
        private DateTimePicker dtFecha;
        private ComboBox cbVendedor;
        private TextBox textCliente;
        private Button buttonBuscarCliente;
        private Button bNuevoCliente;
        private Button bModificarcliente;
        private Button buttonQuitarCliente;
        private TextBox textRucDni;
        private TextBox textPaciente;
        private Label LbGrad;
        private TextBox textFecha;
        private TextBox textMedida;
        private GroupBox groupLunas;
        private ComboBox cboLaboratorio;
        private ListView listaLente;
        private CheckBox rbLejos;
        private CheckBox rbCerca;
        private CheckBox rbIntermedia;
        private CheckBox checkLunaD;
        private CheckBox checkLunaI;
        private Button buttonBuscarLuna;
        private TextBox textSeleccion;
        private TextBox textDescripDetLente;
        private CheckBox checkDescripDetLuna;
        private TextBox textAltura;
        private TextBox textCantLente;
        private TextBox textPVLente;
        private Label lbDsctoLente;
        private TextBox textDsctoLente;
        private TextBox textImporteLente;
        private Button buttonAgregarLente;
        private GroupBox groupProducto;
        private RadioButton rbProdAlmacen;
        private RadioButton rbPersonaliza;
        private TextBox textCodProducto;
        private Button buttonBuscarProd;
        private TextBox textProducto;
        private TextBox textStock;
        private TextBox textCantidad;
        private TextBox textPVenta;
        private Label lbDscto;
        private TextBox textDscto;
        private CheckBox chkDescuentoPorcentaje;
        private TextBox textImporte;
        private CheckBox chkBonificacion;
        private LinkLabel lbPromocion;
        private TextBox textObservaDscto;
        private Button buttonAgregar;
        private DataGridView dataGridLista;
        private Label lbRegistros;
        private Label lbProductos;
        private Button buttonQuitar;
        private GroupBox groupPago;
        private RadioButton rbAlContado;
        private RadioButton rbACredito;
        private ComboBox cbCondicionPago;
        private DateTimePicker dtVencimiento;
        private ComboBox cbCuotas;
        private ComboBox cbDiasCuotas;
        private TextBox textTotal;
        private TextBox textDsctoTotal;
        private TextBox textTotalFinal;
        private TextBox textDescVenta;
        private DateTimePicker dtFechaEntrega;
        private DateTimePicker dtHora;
        private TextBox textObserva;
        private CheckBox checkEntregado;
        private Button buttonGuardar;
    }
}
