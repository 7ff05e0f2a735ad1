namespace Ralnevex.Herramientas
{
    partial class FormImportarExcelAuto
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
            this.tabForm = new System.Windows.Forms.TabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.tab3 = new System.Windows.Forms.TabPage();
            this.tab4 = new System.Windows.Forms.TabPage();
            this.tab5 = new System.Windows.Forms.TabPage();
            this.tab6 = new System.Windows.Forms.TabPage();
            this.lbArchivo = new System.Windows.Forms.Label();
            this.textArchivo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonExaminar = new DevComponents.DotNetBar.ButtonX();
            this.lbHoja = new System.Windows.Forms.Label();
            this.textHoja = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonCargar = new DevComponents.DotNetBar.ButtonX();
            this.lbDescripcion = new System.Windows.Forms.Label();
            this.cbDescripcion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbCategoria = new System.Windows.Forms.Label();
            this.cbCategoria = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFamilia = new System.Windows.Forms.Label();
            this.cbFamilia = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbLinea = new System.Windows.Forms.Label();
            this.cbLinea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMarca = new System.Windows.Forms.Label();
            this.cbMarca = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbModelo = new System.Windows.Forms.Label();
            this.cbModelo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.cbMaterial = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbTalla = new System.Windows.Forms.Label();
            this.cbTalla = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbUbicacion = new System.Windows.Forms.Label();
            this.cbUbicacion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbUM = new System.Windows.Forms.Label();
            this.cbUM = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbSubCodigo = new System.Windows.Forms.Label();
            this.cbSubCodigo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbCaracteristica = new System.Windows.Forms.Label();
            this.cbCaracteristica = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPrecioCompra = new System.Windows.Forms.Label();
            this.cbPrecioCompra = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPrecioVenta = new System.Windows.Forms.Label();
            this.cbPrecioVenta = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPrecioDos = new System.Windows.Forms.Label();
            this.cbPrecioDos = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPrecioMinimo = new System.Windows.Forms.Label();
            this.cbPrecioMinimo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkSubCodigo = new System.Windows.Forms.CheckBox();
            this.lbAlmacenes = new System.Windows.Forms.Label();
            this.cbAlmacenes = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbStock = new System.Windows.Forms.Label();
            this.cbStock = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPCompraAlm = new System.Windows.Forms.Label();
            this.cbPCompraAlm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPVentaAlm = new System.Windows.Forms.Label();
            this.cbPVentaAlm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPVentaMinAlm = new System.Windows.Forms.Label();
            this.cbPVentaMinAlm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPVtaMedioAlm = new System.Windows.Forms.Label();
            this.cbPVtaMedioAlm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonProcesar = new DevComponents.DotNetBar.ButtonX();
            this.progressProductos = new System.Windows.Forms.ProgressBar();
            this.listProgreso = new System.Windows.Forms.ListBox();
            this.pbAdvert = new System.Windows.Forms.PictureBox();
            this.lbMensajeAdver = new System.Windows.Forms.Label();
            this.lbMsjExcel = new System.Windows.Forms.Label();
            this.buttonAgregarStock = new DevComponents.DotNetBar.ButtonX();
            this.progressStock = new System.Windows.Forms.ProgressBar();
            this.listProgresoStock = new System.Windows.Forms.ListBox();
            this.lbFin = new System.Windows.Forms.Label();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pbAtras = new System.Windows.Forms.PictureBox();
            this.pbAdelante = new System.Windows.Forms.PictureBox();
            this.pbSalir = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAtras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdelante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSalir)).BeginInit();
            this.tabForm.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tab2.SuspendLayout();
            this.tab3.SuspendLayout();
            this.tab4.SuspendLayout();
            this.tab5.SuspendLayout();
            this.tab6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabForm
            // 
            this.tabForm.Controls.Add(this.tab1);
            this.tabForm.Controls.Add(this.tab2);
            this.tabForm.Controls.Add(this.tab3);
            this.tabForm.Controls.Add(this.tab4);
            this.tabForm.Controls.Add(this.tab5);
            this.tabForm.Controls.Add(this.tab6);
            this.tabForm.Location = new System.Drawing.Point(12, 12);
            this.tabForm.Name = "tabForm";
            this.tabForm.Size = new System.Drawing.Size(736, 232);
            this.tabForm.TabIndex = 0;
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.lbArchivo);
            this.tab1.Controls.Add(this.textArchivo);
            this.tab1.Controls.Add(this.buttonExaminar);
            this.tab1.Controls.Add(this.lbHoja);
            this.tab1.Controls.Add(this.textHoja);
            this.tab1.Controls.Add(this.buttonCargar);
            this.tab1.Location = new System.Drawing.Point(4, 22);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Windows.Forms.Padding(3);
            this.tab1.Size = new System.Drawing.Size(728, 206);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "1. Archivo";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.lbDescripcion);
            this.tab2.Controls.Add(this.cbDescripcion);
            this.tab2.Controls.Add(this.lbCategoria);
            this.tab2.Controls.Add(this.cbCategoria);
            this.tab2.Controls.Add(this.lbFamilia);
            this.tab2.Controls.Add(this.cbFamilia);
            this.tab2.Controls.Add(this.lbLinea);
            this.tab2.Controls.Add(this.cbLinea);
            this.tab2.Controls.Add(this.lbMarca);
            this.tab2.Controls.Add(this.cbMarca);
            this.tab2.Controls.Add(this.lbModelo);
            this.tab2.Controls.Add(this.cbModelo);
            this.tab2.Controls.Add(this.lbMaterial);
            this.tab2.Controls.Add(this.cbMaterial);
            this.tab2.Controls.Add(this.lbTalla);
            this.tab2.Controls.Add(this.cbTalla);
            this.tab2.Controls.Add(this.lbUbicacion);
            this.tab2.Controls.Add(this.cbUbicacion);
            this.tab2.Controls.Add(this.lbUM);
            this.tab2.Controls.Add(this.cbUM);
            this.tab2.Controls.Add(this.lbSubCodigo);
            this.tab2.Controls.Add(this.cbSubCodigo);
            this.tab2.Controls.Add(this.lbCaracteristica);
            this.tab2.Controls.Add(this.cbCaracteristica);
            this.tab2.Controls.Add(this.lbPrecioCompra);
            this.tab2.Controls.Add(this.cbPrecioCompra);
            this.tab2.Controls.Add(this.lbPrecioVenta);
            this.tab2.Controls.Add(this.cbPrecioVenta);
            this.tab2.Controls.Add(this.lbPrecioDos);
            this.tab2.Controls.Add(this.cbPrecioDos);
            this.tab2.Controls.Add(this.lbPrecioMinimo);
            this.tab2.Controls.Add(this.cbPrecioMinimo);
            this.tab2.Controls.Add(this.checkSubCodigo);
            this.tab2.Location = new System.Drawing.Point(4, 22);
            this.tab2.Name = "tab2";
            this.tab2.Padding = new System.Windows.Forms.Padding(3);
            this.tab2.Size = new System.Drawing.Size(728, 206);
            this.tab2.TabIndex = 1;
            this.tab2.Text = "2. Columnas";
            this.tab2.UseVisualStyleBackColor = true;
            // 
            // tab3
            // 
            this.tab3.Controls.Add(this.lbAlmacenes);
            this.tab3.Controls.Add(this.cbAlmacenes);
            this.tab3.Controls.Add(this.lbStock);
            this.tab3.Controls.Add(this.cbStock);
            this.tab3.Controls.Add(this.lbPCompraAlm);
            this.tab3.Controls.Add(this.cbPCompraAlm);
            this.tab3.Controls.Add(this.lbPVentaAlm);
            this.tab3.Controls.Add(this.cbPVentaAlm);
            this.tab3.Controls.Add(this.lbPVentaMinAlm);
            this.tab3.Controls.Add(this.cbPVentaMinAlm);
            this.tab3.Controls.Add(this.lbPVtaMedioAlm);
            this.tab3.Controls.Add(this.cbPVtaMedioAlm);
            this.tab3.Location = new System.Drawing.Point(4, 22);
            this.tab3.Name = "tab3";
            this.tab3.Padding = new System.Windows.Forms.Padding(3);
            this.tab3.Size = new System.Drawing.Size(728, 206);
            this.tab3.TabIndex = 2;
            this.tab3.Text = "3. Almacén";
            this.tab3.UseVisualStyleBackColor = true;
            // 
            // tab4
            // 
            this.tab4.Controls.Add(this.buttonProcesar);
            this.tab4.Controls.Add(this.progressProductos);
            this.tab4.Controls.Add(this.listProgreso);
            this.tab4.Controls.Add(this.pbAdvert);
            this.tab4.Controls.Add(this.lbMensajeAdver);
            this.tab4.Controls.Add(this.lbMsjExcel);
            this.tab4.Location = new System.Drawing.Point(4, 22);
            this.tab4.Name = "tab4";
            this.tab4.Padding = new System.Windows.Forms.Padding(3);
            this.tab4.Size = new System.Drawing.Size(728, 206);
            this.tab4.TabIndex = 3;
            this.tab4.Text = "4. Productos";
            this.tab4.UseVisualStyleBackColor = true;
            // 
            // tab5
            // 
            this.tab5.Controls.Add(this.buttonAgregarStock);
            this.tab5.Controls.Add(this.progressStock);
            this.tab5.Controls.Add(this.listProgresoStock);
            this.tab5.Location = new System.Drawing.Point(4, 22);
            this.tab5.Name = "tab5";
            this.tab5.Padding = new System.Windows.Forms.Padding(3);
            this.tab5.Size = new System.Drawing.Size(728, 206);
            this.tab5.TabIndex = 4;
            this.tab5.Text = "5. Stock";
            this.tab5.UseVisualStyleBackColor = true;
            // 
            // tab6
            // 
            this.tab6.Controls.Add(this.lbFin);
            this.tab6.Location = new System.Drawing.Point(4, 22);
            this.tab6.Name = "tab6";
            this.tab6.Padding = new System.Windows.Forms.Padding(3);
            this.tab6.Size = new System.Drawing.Size(728, 206);
            this.tab6.TabIndex = 5;
            this.tab6.Text = "6. Fin";
            this.tab6.UseVisualStyleBackColor = true;
            // 
            // lbArchivo
            // 
            this.lbArchivo.BackColor = System.Drawing.Color.Transparent;
            this.lbArchivo.Location = new System.Drawing.Point(10, 15);
            this.lbArchivo.Name = "lbArchivo";
            this.lbArchivo.Size = new System.Drawing.Size(85, 20);
            this.lbArchivo.Text = "Archivo Excel";
            // 
            // textArchivo
            // 
            this.textArchivo.Border.Class = "TextBoxBorder";
            this.textArchivo.Location = new System.Drawing.Point(100, 12);
            this.textArchivo.Name = "textArchivo";
            this.textArchivo.ReadOnly = true;
            this.textArchivo.Size = new System.Drawing.Size(450, 20);
            this.textArchivo.TabIndex = 0;
            // 
            // buttonExaminar
            // 
            this.buttonExaminar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonExaminar.Location = new System.Drawing.Point(560, 10);
            this.buttonExaminar.Name = "buttonExaminar";
            this.buttonExaminar.Size = new System.Drawing.Size(99, 24);
            this.buttonExaminar.TabIndex = 1;
            this.buttonExaminar.Text = "Examinar";
            this.buttonExaminar.Click += new System.EventHandler(this.buttonExaminar_Click);
            // 
            // lbHoja
            // 
            this.lbHoja.BackColor = System.Drawing.Color.Transparent;
            this.lbHoja.Location = new System.Drawing.Point(10, 45);
            this.lbHoja.Name = "lbHoja";
            this.lbHoja.Size = new System.Drawing.Size(85, 20);
            this.lbHoja.Text = "Hoja";
            // 
            // textHoja
            // 
            this.textHoja.Border.Class = "TextBoxBorder";
            this.textHoja.Location = new System.Drawing.Point(100, 42);
            this.textHoja.Name = "textHoja";
            this.textHoja.Size = new System.Drawing.Size(150, 20);
            this.textHoja.TabIndex = 2;
            this.textHoja.Text = "Hoja1";
            // 
            // buttonCargar
            // 
            this.buttonCargar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonCargar.Location = new System.Drawing.Point(260, 40);
            this.buttonCargar.Name = "buttonCargar";
            this.buttonCargar.Size = new System.Drawing.Size(99, 24);
            this.buttonCargar.TabIndex = 3;
            this.buttonCargar.Text = "Cargar";
            this.buttonCargar.Click += new System.EventHandler(this.buttonCargar_Click);
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.BackColor = System.Drawing.Color.Transparent;
            this.lbDescripcion.Location = new System.Drawing.Point(10, 15);
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Size = new System.Drawing.Size(85, 20);
            this.lbDescripcion.Text = "Descripción";
            // 
            // cbDescripcion
            // 
            this.cbDescripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDescripcion.FormattingEnabled = true;
            this.cbDescripcion.Location = new System.Drawing.Point(95, 12);
            this.cbDescripcion.Name = "cbDescripcion";
            this.cbDescripcion.Size = new System.Drawing.Size(140, 20);
            this.cbDescripcion.TabIndex = 0;
            // 
            // lbCategoria
            // 
            this.lbCategoria.BackColor = System.Drawing.Color.Transparent;
            this.lbCategoria.Location = new System.Drawing.Point(10, 43);
            this.lbCategoria.Name = "lbCategoria";
            this.lbCategoria.Size = new System.Drawing.Size(85, 20);
            this.lbCategoria.Text = "Categoría";
            // 
            // cbCategoria
            // 
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoria.FormattingEnabled = true;
            this.cbCategoria.Location = new System.Drawing.Point(95, 40);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(140, 20);
            this.cbCategoria.TabIndex = 1;
            // 
            // lbFamilia
            // 
            this.lbFamilia.BackColor = System.Drawing.Color.Transparent;
            this.lbFamilia.Location = new System.Drawing.Point(10, 71);
            this.lbFamilia.Name = "lbFamilia";
            this.lbFamilia.Size = new System.Drawing.Size(85, 20);
            this.lbFamilia.Text = "Familia";
            // 
            // cbFamilia
            // 
            this.cbFamilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFamilia.FormattingEnabled = true;
            this.cbFamilia.Location = new System.Drawing.Point(95, 68);
            this.cbFamilia.Name = "cbFamilia";
            this.cbFamilia.Size = new System.Drawing.Size(140, 20);
            this.cbFamilia.TabIndex = 2;
            // 
            // lbLinea
            // 
            this.lbLinea.BackColor = System.Drawing.Color.Transparent;
            this.lbLinea.Location = new System.Drawing.Point(10, 99);
            this.lbLinea.Name = "lbLinea";
            this.lbLinea.Size = new System.Drawing.Size(85, 20);
            this.lbLinea.Text = "Línea";
            // 
            // cbLinea
            // 
            this.cbLinea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLinea.FormattingEnabled = true;
            this.cbLinea.Location = new System.Drawing.Point(95, 96);
            this.cbLinea.Name = "cbLinea";
            this.cbLinea.Size = new System.Drawing.Size(140, 20);
            this.cbLinea.TabIndex = 3;
            // 
            // lbMarca
            // 
            this.lbMarca.BackColor = System.Drawing.Color.Transparent;
            this.lbMarca.Location = new System.Drawing.Point(10, 127);
            this.lbMarca.Name = "lbMarca";
            this.lbMarca.Size = new System.Drawing.Size(85, 20);
            this.lbMarca.Text = "Marca";
            // 
            // cbMarca
            // 
            this.cbMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarca.FormattingEnabled = true;
            this.cbMarca.Location = new System.Drawing.Point(95, 124);
            this.cbMarca.Name = "cbMarca";
            this.cbMarca.Size = new System.Drawing.Size(140, 20);
            this.cbMarca.TabIndex = 4;
            // 
            // lbModelo
            // 
            this.lbModelo.BackColor = System.Drawing.Color.Transparent;
            this.lbModelo.Location = new System.Drawing.Point(10, 155);
            this.lbModelo.Name = "lbModelo";
            this.lbModelo.Size = new System.Drawing.Size(85, 20);
            this.lbModelo.Text = "Modelo";
            // 
            // cbModelo
            // 
            this.cbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModelo.FormattingEnabled = true;
            this.cbModelo.Location = new System.Drawing.Point(95, 152);
            this.cbModelo.Name = "cbModelo";
            this.cbModelo.Size = new System.Drawing.Size(140, 20);
            this.cbModelo.TabIndex = 5;
            // 
            // lbMaterial
            // 
            this.lbMaterial.BackColor = System.Drawing.Color.Transparent;
            this.lbMaterial.Location = new System.Drawing.Point(250, 15);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(85, 20);
            this.lbMaterial.Text = "Material";
            // 
            // cbMaterial
            // 
            this.cbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterial.FormattingEnabled = true;
            this.cbMaterial.Location = new System.Drawing.Point(335, 12);
            this.cbMaterial.Name = "cbMaterial";
            this.cbMaterial.Size = new System.Drawing.Size(140, 20);
            this.cbMaterial.TabIndex = 6;
            // 
            // lbTalla
            // 
            this.lbTalla.BackColor = System.Drawing.Color.Transparent;
            this.lbTalla.Location = new System.Drawing.Point(250, 43);
            this.lbTalla.Name = "lbTalla";
            this.lbTalla.Size = new System.Drawing.Size(85, 20);
            this.lbTalla.Text = "Talla";
            // 
            // cbTalla
            // 
            this.cbTalla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTalla.FormattingEnabled = true;
            this.cbTalla.Location = new System.Drawing.Point(335, 40);
            this.cbTalla.Name = "cbTalla";
            this.cbTalla.Size = new System.Drawing.Size(140, 20);
            this.cbTalla.TabIndex = 7;
            // 
            // lbUbicacion
            // 
            this.lbUbicacion.BackColor = System.Drawing.Color.Transparent;
            this.lbUbicacion.Location = new System.Drawing.Point(250, 71);
            this.lbUbicacion.Name = "lbUbicacion";
            this.lbUbicacion.Size = new System.Drawing.Size(85, 20);
            this.lbUbicacion.Text = "Ubicación";
            // 
            // cbUbicacion
            // 
            this.cbUbicacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUbicacion.FormattingEnabled = true;
            this.cbUbicacion.Location = new System.Drawing.Point(335, 68);
            this.cbUbicacion.Name = "cbUbicacion";
            this.cbUbicacion.Size = new System.Drawing.Size(140, 20);
            this.cbUbicacion.TabIndex = 8;
            // 
            // lbUM
            // 
            this.lbUM.BackColor = System.Drawing.Color.Transparent;
            this.lbUM.Location = new System.Drawing.Point(250, 99);
            this.lbUM.Name = "lbUM";
            this.lbUM.Size = new System.Drawing.Size(85, 20);
            this.lbUM.Text = "U. Medida";
            // 
            // cbUM
            // 
            this.cbUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUM.FormattingEnabled = true;
            this.cbUM.Location = new System.Drawing.Point(335, 96);
            this.cbUM.Name = "cbUM";
            this.cbUM.Size = new System.Drawing.Size(140, 20);
            this.cbUM.TabIndex = 9;
            // 
            // lbSubCodigo
            // 
            this.lbSubCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lbSubCodigo.Location = new System.Drawing.Point(250, 127);
            this.lbSubCodigo.Name = "lbSubCodigo";
            this.lbSubCodigo.Size = new System.Drawing.Size(85, 20);
            this.lbSubCodigo.Text = "Sub Código";
            // 
            // cbSubCodigo
            // 
            this.cbSubCodigo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubCodigo.FormattingEnabled = true;
            this.cbSubCodigo.Location = new System.Drawing.Point(335, 124);
            this.cbSubCodigo.Name = "cbSubCodigo";
            this.cbSubCodigo.Size = new System.Drawing.Size(140, 20);
            this.cbSubCodigo.TabIndex = 10;
            // 
            // lbCaracteristica
            // 
            this.lbCaracteristica.BackColor = System.Drawing.Color.Transparent;
            this.lbCaracteristica.Location = new System.Drawing.Point(250, 155);
            this.lbCaracteristica.Name = "lbCaracteristica";
            this.lbCaracteristica.Size = new System.Drawing.Size(85, 20);
            this.lbCaracteristica.Text = "Característica";
            // 
            // cbCaracteristica
            // 
            this.cbCaracteristica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaracteristica.FormattingEnabled = true;
            this.cbCaracteristica.Location = new System.Drawing.Point(335, 152);
            this.cbCaracteristica.Name = "cbCaracteristica";
            this.cbCaracteristica.Size = new System.Drawing.Size(140, 20);
            this.cbCaracteristica.TabIndex = 11;
            // 
            // lbPrecioCompra
            // 
            this.lbPrecioCompra.BackColor = System.Drawing.Color.Transparent;
            this.lbPrecioCompra.Location = new System.Drawing.Point(490, 15);
            this.lbPrecioCompra.Name = "lbPrecioCompra";
            this.lbPrecioCompra.Size = new System.Drawing.Size(85, 20);
            this.lbPrecioCompra.Text = "P. Compra";
            // 
            // cbPrecioCompra
            // 
            this.cbPrecioCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrecioCompra.FormattingEnabled = true;
            this.cbPrecioCompra.Location = new System.Drawing.Point(575, 12);
            this.cbPrecioCompra.Name = "cbPrecioCompra";
            this.cbPrecioCompra.Size = new System.Drawing.Size(140, 20);
            this.cbPrecioCompra.TabIndex = 12;
            // 
            // lbPrecioVenta
            // 
            this.lbPrecioVenta.BackColor = System.Drawing.Color.Transparent;
            this.lbPrecioVenta.Location = new System.Drawing.Point(490, 43);
            this.lbPrecioVenta.Name = "lbPrecioVenta";
            this.lbPrecioVenta.Size = new System.Drawing.Size(85, 20);
            this.lbPrecioVenta.Text = "P. Venta";
            // 
            // cbPrecioVenta
            // 
            this.cbPrecioVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrecioVenta.FormattingEnabled = true;
            this.cbPrecioVenta.Location = new System.Drawing.Point(575, 40);
            this.cbPrecioVenta.Name = "cbPrecioVenta";
            this.cbPrecioVenta.Size = new System.Drawing.Size(140, 20);
            this.cbPrecioVenta.TabIndex = 13;
            // 
            // lbPrecioDos
            // 
            this.lbPrecioDos.BackColor = System.Drawing.Color.Transparent;
            this.lbPrecioDos.Location = new System.Drawing.Point(490, 71);
            this.lbPrecioDos.Name = "lbPrecioDos";
            this.lbPrecioDos.Size = new System.Drawing.Size(85, 20);
            this.lbPrecioDos.Text = "P. Venta 2";
            // 
            // cbPrecioDos
            // 
            this.cbPrecioDos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrecioDos.FormattingEnabled = true;
            this.cbPrecioDos.Location = new System.Drawing.Point(575, 68);
            this.cbPrecioDos.Name = "cbPrecioDos";
            this.cbPrecioDos.Size = new System.Drawing.Size(140, 20);
            this.cbPrecioDos.TabIndex = 14;
            // 
            // lbPrecioMinimo
            // 
            this.lbPrecioMinimo.BackColor = System.Drawing.Color.Transparent;
            this.lbPrecioMinimo.Location = new System.Drawing.Point(490, 99);
            this.lbPrecioMinimo.Name = "lbPrecioMinimo";
            this.lbPrecioMinimo.Size = new System.Drawing.Size(85, 20);
            this.lbPrecioMinimo.Text = "P. Mínimo";
            // 
            // cbPrecioMinimo
            // 
            this.cbPrecioMinimo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrecioMinimo.FormattingEnabled = true;
            this.cbPrecioMinimo.Location = new System.Drawing.Point(575, 96);
            this.cbPrecioMinimo.Name = "cbPrecioMinimo";
            this.cbPrecioMinimo.Size = new System.Drawing.Size(140, 20);
            this.cbPrecioMinimo.TabIndex = 15;
            // 
            // checkSubCodigo
            // 
            this.checkSubCodigo.Location = new System.Drawing.Point(10, 182);
            this.checkSubCodigo.Name = "checkSubCodigo";
            this.checkSubCodigo.Size = new System.Drawing.Size(400, 20);
            this.checkSubCodigo.TabIndex = 16;
            this.checkSubCodigo.Text = "Verificar por sub código si el producto ya existe";
            // 
            // lbAlmacenes
            // 
            this.lbAlmacenes.BackColor = System.Drawing.Color.Transparent;
            this.lbAlmacenes.Location = new System.Drawing.Point(10, 15);
            this.lbAlmacenes.Name = "lbAlmacenes";
            this.lbAlmacenes.Size = new System.Drawing.Size(100, 20);
            this.lbAlmacenes.Text = "Almacén";
            // 
            // cbAlmacenes
            // 
            this.cbAlmacenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlmacenes.FormattingEnabled = true;
            this.cbAlmacenes.Location = new System.Drawing.Point(115, 12);
            this.cbAlmacenes.Name = "cbAlmacenes";
            this.cbAlmacenes.Size = new System.Drawing.Size(250, 20);
            this.cbAlmacenes.TabIndex = 0;
            // 
            // lbStock
            // 
            this.lbStock.BackColor = System.Drawing.Color.Transparent;
            this.lbStock.Location = new System.Drawing.Point(10, 43);
            this.lbStock.Name = "lbStock";
            this.lbStock.Size = new System.Drawing.Size(100, 20);
            this.lbStock.Text = "Stock";
            // 
            // cbStock
            // 
            this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new System.Drawing.Point(115, 40);
            this.cbStock.Name = "cbStock";
            this.cbStock.Size = new System.Drawing.Size(250, 20);
            this.cbStock.TabIndex = 1;
            // 
            // lbPCompraAlm
            // 
            this.lbPCompraAlm.BackColor = System.Drawing.Color.Transparent;
            this.lbPCompraAlm.Location = new System.Drawing.Point(10, 71);
            this.lbPCompraAlm.Name = "lbPCompraAlm";
            this.lbPCompraAlm.Size = new System.Drawing.Size(100, 20);
            this.lbPCompraAlm.Text = "P. Compra";
            // 
            // cbPCompraAlm
            // 
            this.cbPCompraAlm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPCompraAlm.FormattingEnabled = true;
            this.cbPCompraAlm.Location = new System.Drawing.Point(115, 68);
            this.cbPCompraAlm.Name = "cbPCompraAlm";
            this.cbPCompraAlm.Size = new System.Drawing.Size(250, 20);
            this.cbPCompraAlm.TabIndex = 2;
            // 
            // lbPVentaAlm
            // 
            this.lbPVentaAlm.BackColor = System.Drawing.Color.Transparent;
            this.lbPVentaAlm.Location = new System.Drawing.Point(10, 99);
            this.lbPVentaAlm.Name = "lbPVentaAlm";
            this.lbPVentaAlm.Size = new System.Drawing.Size(100, 20);
            this.lbPVentaAlm.Text = "P. Venta";
            // 
            // cbPVentaAlm
            // 
            this.cbPVentaAlm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPVentaAlm.FormattingEnabled = true;
            this.cbPVentaAlm.Location = new System.Drawing.Point(115, 96);
            this.cbPVentaAlm.Name = "cbPVentaAlm";
            this.cbPVentaAlm.Size = new System.Drawing.Size(250, 20);
            this.cbPVentaAlm.TabIndex = 3;
            // 
            // lbPVentaMinAlm
            // 
            this.lbPVentaMinAlm.BackColor = System.Drawing.Color.Transparent;
            this.lbPVentaMinAlm.Location = new System.Drawing.Point(10, 127);
            this.lbPVentaMinAlm.Name = "lbPVentaMinAlm";
            this.lbPVentaMinAlm.Size = new System.Drawing.Size(100, 20);
            this.lbPVentaMinAlm.Text = "P. Venta Mín.";
            // 
            // cbPVentaMinAlm
            // 
            this.cbPVentaMinAlm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPVentaMinAlm.FormattingEnabled = true;
            this.cbPVentaMinAlm.Location = new System.Drawing.Point(115, 124);
            this.cbPVentaMinAlm.Name = "cbPVentaMinAlm";
            this.cbPVentaMinAlm.Size = new System.Drawing.Size(250, 20);
            this.cbPVentaMinAlm.TabIndex = 4;
            // 
            // lbPVtaMedioAlm
            // 
            this.lbPVtaMedioAlm.BackColor = System.Drawing.Color.Transparent;
            this.lbPVtaMedioAlm.Location = new System.Drawing.Point(10, 155);
            this.lbPVtaMedioAlm.Name = "lbPVtaMedioAlm";
            this.lbPVtaMedioAlm.Size = new System.Drawing.Size(100, 20);
            this.lbPVtaMedioAlm.Text = "P. Venta Medio";
            // 
            // cbPVtaMedioAlm
            // 
            this.cbPVtaMedioAlm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPVtaMedioAlm.FormattingEnabled = true;
            this.cbPVtaMedioAlm.Location = new System.Drawing.Point(115, 152);
            this.cbPVtaMedioAlm.Name = "cbPVtaMedioAlm";
            this.cbPVtaMedioAlm.Size = new System.Drawing.Size(250, 20);
            this.cbPVtaMedioAlm.TabIndex = 5;
            // 
            // buttonProcesar
            // 
            this.buttonProcesar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonProcesar.Location = new System.Drawing.Point(10, 10);
            this.buttonProcesar.Name = "buttonProcesar";
            this.buttonProcesar.Size = new System.Drawing.Size(140, 26);
            this.buttonProcesar.TabIndex = 0;
            this.buttonProcesar.Text = "Procesar Productos";
            this.buttonProcesar.Click += new System.EventHandler(this.buttonProcesar_Click);
            // 
            // progressProductos
            // 
            this.progressProductos.Location = new System.Drawing.Point(160, 13);
            this.progressProductos.Name = "progressProductos";
            this.progressProductos.Size = new System.Drawing.Size(555, 20);
            this.progressProductos.TabIndex = 1;
            // 
            // listProgreso
            // 
            this.listProgreso.FormattingEnabled = true;
            this.listProgreso.Location = new System.Drawing.Point(10, 45);
            this.listProgreso.Name = "listProgreso";
            this.listProgreso.Size = new System.Drawing.Size(705, 108);
            this.listProgreso.TabIndex = 2;
            // 
            // pbAdvert
            // 
            this.pbAdvert.Image = global::Ralnevex.Properties.Resources.RedLine;
            this.pbAdvert.Location = new System.Drawing.Point(10, 160);
            this.pbAdvert.Name = "pbAdvert";
            this.pbAdvert.Size = new System.Drawing.Size(20, 20);
            this.pbAdvert.Visible = false;
            // 
            // lbMensajeAdver
            // 
            this.lbMensajeAdver.ForeColor = System.Drawing.Color.Firebrick;
            this.lbMensajeAdver.Location = new System.Drawing.Point(35, 162);
            this.lbMensajeAdver.Name = "lbMensajeAdver";
            this.lbMensajeAdver.Size = new System.Drawing.Size(680, 20);
            this.lbMensajeAdver.Text = "No se procesaron todos los productos: revise la tabla y PROCESADOS.xls";
            this.lbMensajeAdver.Visible = false;
            // 
            // lbMsjExcel
            // 
            this.lbMsjExcel.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbMsjExcel.Location = new System.Drawing.Point(10, 182);
            this.lbMsjExcel.Name = "lbMsjExcel";
            this.lbMsjExcel.Size = new System.Drawing.Size(705, 20);
            this.lbMsjExcel.Text = "Se generó PROCESADOS.xls con el código asignado a cada fila";
            this.lbMsjExcel.Visible = false;
            // 
            // buttonAgregarStock
            // 
            this.buttonAgregarStock.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonAgregarStock.Location = new System.Drawing.Point(10, 10);
            this.buttonAgregarStock.Name = "buttonAgregarStock";
            this.buttonAgregarStock.Size = new System.Drawing.Size(140, 26);
            this.buttonAgregarStock.TabIndex = 0;
            this.buttonAgregarStock.Text = "Agregar Stock";
            this.buttonAgregarStock.Click += new System.EventHandler(this.buttonAgregarStock_Click);
            // 
            // progressStock
            // 
            this.progressStock.Location = new System.Drawing.Point(160, 13);
            this.progressStock.Name = "progressStock";
            this.progressStock.Size = new System.Drawing.Size(555, 20);
            this.progressStock.TabIndex = 1;
            // 
            // listProgresoStock
            // 
            this.listProgresoStock.FormattingEnabled = true;
            this.listProgresoStock.Location = new System.Drawing.Point(10, 45);
            this.listProgresoStock.Name = "listProgresoStock";
            this.listProgresoStock.Size = new System.Drawing.Size(705, 147);
            this.listProgresoStock.TabIndex = 2;
            // 
            // lbFin
            // 
            this.lbFin.Location = new System.Drawing.Point(10, 15);
            this.lbFin.Name = "lbFin";
            this.lbFin.Size = new System.Drawing.Size(700, 20);
            this.lbFin.Text = "La importación ha terminado. Puede cerrar el asistente.";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.Location = new System.Drawing.Point(12, 252);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(736, 250);
            this.dataGrid.TabIndex = 1;
            // 
            // pbAtras
            // 
            this.pbAtras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAtras.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAtras.Image = global::Ralnevex.Properties.Resources.Mantsearch;
            this.pbAtras.Location = new System.Drawing.Point(12, 512);
            this.pbAtras.Name = "pbAtras";
            this.pbAtras.Size = new System.Drawing.Size(32, 32);
            this.pbAtras.Visible = false;
            this.pbAtras.Click += new System.EventHandler(this.pbAtras_Click);
            // 
            // pbAdelante
            // 
            this.pbAdelante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAdelante.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAdelante.Image = global::Ralnevex.Properties.Resources.accept;
            this.pbAdelante.Location = new System.Drawing.Point(52, 512);
            this.pbAdelante.Name = "pbAdelante";
            this.pbAdelante.Size = new System.Drawing.Size(32, 32);
            this.pbAdelante.Click += new System.EventHandler(this.pbAdelante_Click);
            // 
            // pbSalir
            // 
            this.pbSalir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSalir.Image = global::Ralnevex.Properties.Resources.FormCancel;
            this.pbSalir.Location = new System.Drawing.Point(716, 512);
            this.pbSalir.Name = "pbSalir";
            this.pbSalir.Size = new System.Drawing.Size(32, 32);
            this.pbSalir.Click += new System.EventHandler(this.pbSalir_Click);
            // 
            // FormImportarExcelAuto
            // 
            this.ClientSize = new System.Drawing.Size(760, 556);
            this.Controls.Add(this.pbSalir);
            this.Controls.Add(this.pbAdelante);
            this.Controls.Add(this.pbAtras);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.tabForm);
            this.Name = "FormImportarExcelAuto";
            this.Text = "Importar Nuevos Productos y Stock";
            this.Load += new System.EventHandler(this.FormImportarExcelAuto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAtras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdelante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSalir)).EndInit();
            this.tabForm.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.tab2.ResumeLayout(false);
            this.tab3.ResumeLayout(false);
            this.tab4.ResumeLayout(false);
            this.tab5.ResumeLayout(false);
            this.tab6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabForm;
        private System.Windows.Forms.TabPage tab1;
        private System.Windows.Forms.TabPage tab2;
        private System.Windows.Forms.TabPage tab3;
        private System.Windows.Forms.TabPage tab4;
        private System.Windows.Forms.TabPage tab5;
        private System.Windows.Forms.TabPage tab6;
        private System.Windows.Forms.Label lbArchivo;
        private DevComponents.DotNetBar.Controls.TextBoxX textArchivo;
        private DevComponents.DotNetBar.ButtonX buttonExaminar;
        private System.Windows.Forms.Label lbHoja;
        private DevComponents.DotNetBar.Controls.TextBoxX textHoja;
        private DevComponents.DotNetBar.ButtonX buttonCargar;
        private System.Windows.Forms.Label lbDescripcion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbDescripcion;
        private System.Windows.Forms.Label lbCategoria;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCategoria;
        private System.Windows.Forms.Label lbFamilia;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFamilia;
        private System.Windows.Forms.Label lbLinea;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbLinea;
        private System.Windows.Forms.Label lbMarca;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMarca;
        private System.Windows.Forms.Label lbModelo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbModelo;
        private System.Windows.Forms.Label lbMaterial;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMaterial;
        private System.Windows.Forms.Label lbTalla;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTalla;
        private System.Windows.Forms.Label lbUbicacion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUbicacion;
        private System.Windows.Forms.Label lbUM;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUM;
        private System.Windows.Forms.Label lbSubCodigo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSubCodigo;
        private System.Windows.Forms.Label lbCaracteristica;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaracteristica;
        private System.Windows.Forms.Label lbPrecioCompra;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPrecioCompra;
        private System.Windows.Forms.Label lbPrecioVenta;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPrecioVenta;
        private System.Windows.Forms.Label lbPrecioDos;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPrecioDos;
        private System.Windows.Forms.Label lbPrecioMinimo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPrecioMinimo;
        private System.Windows.Forms.CheckBox checkSubCodigo;
        private System.Windows.Forms.Label lbAlmacenes;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAlmacenes;
        private System.Windows.Forms.Label lbStock;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbStock;
        private System.Windows.Forms.Label lbPCompraAlm;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPCompraAlm;
        private System.Windows.Forms.Label lbPVentaAlm;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPVentaAlm;
        private System.Windows.Forms.Label lbPVentaMinAlm;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPVentaMinAlm;
        private System.Windows.Forms.Label lbPVtaMedioAlm;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPVtaMedioAlm;
        private DevComponents.DotNetBar.ButtonX buttonProcesar;
        private System.Windows.Forms.ProgressBar progressProductos;
        private System.Windows.Forms.ListBox listProgreso;
        private System.Windows.Forms.PictureBox pbAdvert;
        private System.Windows.Forms.Label lbMensajeAdver;
        private System.Windows.Forms.Label lbMsjExcel;
        private DevComponents.DotNetBar.ButtonX buttonAgregarStock;
        private System.Windows.Forms.ProgressBar progressStock;
        private System.Windows.Forms.ListBox listProgresoStock;
        private System.Windows.Forms.Label lbFin;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.PictureBox pbAtras;
        private System.Windows.Forms.PictureBox pbAdelante;
        private System.Windows.Forms.PictureBox pbSalir;
    }
}
