using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Ralnevex.Funciones;
using Ralnevex.Mant;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WhatsAppRest;

namespace Ralnevex
{
    public partial class FormPrincipal : RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrincipal));
            this.ribbonControlMenu = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbReportesVentas = new DevComponents.DotNetBar.RibbonBar();
            this.bItemRepVentas = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepProdVend = new DevComponents.DotNetBar.ButtonItem();
            this.rbFacturacion = new DevComponents.DotNetBar.RibbonBar();
            this.bItemFacturas = new DevComponents.DotNetBar.ButtonItem();
            this.bItemConsFactVenta = new DevComponents.DotNetBar.ButtonItem();
            this.bItemVentasFactYNo = new DevComponents.DotNetBar.ButtonItem();
            this.bItemFactVentas = new DevComponents.DotNetBar.ButtonItem();
            this.rbDatos = new DevComponents.DotNetBar.RibbonBar();
            this.bItemClientesVent = new DevComponents.DotNetBar.ButtonItem();
            this.bItemConsultaStock = new DevComponents.DotNetBar.ButtonItem();
            this.rbCaja = new DevComponents.DotNetBar.RibbonBar();
            this.bItemAperturarCaja = new DevComponents.DotNetBar.ButtonItem();
            this.bItemCerrarCaja = new DevComponents.DotNetBar.ButtonItem();
            this.bItemMovCierre = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.bItemCotizacion = new DevComponents.DotNetBar.ButtonItem();
            this.bItemBuscarCotizacion = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRegistrarVenta = new DevComponents.DotNetBar.ButtonItem();
            this.bItemBuscarVentas = new DevComponents.DotNetBar.ButtonItem();
            this.bItemNC = new DevComponents.DotNetBar.ButtonItem();
            this.rbVarios = new DevComponents.DotNetBar.RibbonPanel();
            this.rbVariosFinanzas = new DevComponents.DotNetBar.RibbonBar();
            this.bItemDeudorAcre = new DevComponents.DotNetBar.ButtonItem();
            this.bItemHonorObra = new DevComponents.DotNetBar.ButtonItem();
            this.rbReportesFinanzas = new DevComponents.DotNetBar.RibbonBar();
            this.bItemEstadoCtaCliente = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepCobranza = new DevComponents.DotNetBar.ButtonItem();
            this.bItemOpeClientes = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepLetrasCambio = new DevComponents.DotNetBar.ButtonItem();
            this.rbCajas = new DevComponents.DotNetBar.RibbonBar();
            this.bItemCierresCC = new DevComponents.DotNetBar.ButtonItem();
            this.bItemSaldosCaja = new DevComponents.DotNetBar.ButtonItem();
            this.bItemTranferencias = new DevComponents.DotNetBar.ButtonItem();
            this.rbCobranza = new DevComponents.DotNetBar.RibbonBar();
            this.bItemCobroDoc = new DevComponents.DotNetBar.ButtonItem();
            this.bItemCobroLetras = new DevComponents.DotNetBar.ButtonItem();
            this.bItemPagoProveedor = new DevComponents.DotNetBar.ButtonItem();
            this.bItemLetrasProv = new DevComponents.DotNetBar.ButtonItem();
            this.bItemPagoNC = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel10 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbProyectos = new DevComponents.DotNetBar.RibbonBar();
            this.bItemProyectos = new DevComponents.DotNetBar.ButtonItem();
            this.bItemEjecucionProy = new DevComponents.DotNetBar.ButtonItem();
            this.bItemFichaGasto = new DevComponents.DotNetBar.ButtonItem();
            this.bItemControlFichas = new DevComponents.DotNetBar.ButtonItem();
            this.bItemOpeSaldosProy = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbReportesAlmacen = new DevComponents.DotNetBar.RibbonBar();
            this.bItemRepStockProductos = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepProdFormaAgrup = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepStockLotes = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepValoriza = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepModelDuplica = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepMoviConStock = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepMovi = new DevComponents.DotNetBar.ButtonItem();
            this.bItemKardexRep = new DevComponents.DotNetBar.ButtonItem();
            this.rbNotasPedAlm = new DevComponents.DotNetBar.RibbonBar();
            this.bItemPedidosMerca = new DevComponents.DotNetBar.ButtonItem();
            this.bItemConsultaPedidos = new DevComponents.DotNetBar.ButtonItem();
            this.bItemAtiendePedidos = new DevComponents.DotNetBar.ButtonItem();
            this.rbInventAlm = new DevComponents.DotNetBar.RibbonBar();
            this.bItemKardex = new DevComponents.DotNetBar.ButtonItem();
            this.bItemAjusteMov = new DevComponents.DotNetBar.ButtonItem();
            this.bItemLotes = new DevComponents.DotNetBar.ButtonItem();
            this.rbMovimientosAlm = new DevComponents.DotNetBar.RibbonBar();
            this.bItemIngresoMerca = new DevComponents.DotNetBar.ButtonItem();
            this.bItemConsulEntradas = new DevComponents.DotNetBar.ButtonItem();
            this.bItemSalidaMerca = new DevComponents.DotNetBar.ButtonItem();
            this.bItemConsulSalidas = new DevComponents.DotNetBar.ButtonItem();
            this.bItemGuiaRemision = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbFacturasCompra = new DevComponents.DotNetBar.RibbonBar();
            this.bItemFactCompras = new DevComponents.DotNetBar.ButtonItem();
            this.bItemFactOC = new DevComponents.DotNetBar.ButtonItem();
            this.bItemFactComprasVarias = new DevComponents.DotNetBar.ButtonItem();
            this.bItemConsulFactCompras = new DevComponents.DotNetBar.ButtonItem();
            this.rbOrdenesCompra = new DevComponents.DotNetBar.RibbonBar();
            this.bItemOC = new DevComponents.DotNetBar.ButtonItem();
            this.bItemConsultaOC = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel8 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbAccesos = new DevComponents.DotNetBar.RibbonBar();
            this.bItemAccesoPorGrupo = new DevComponents.DotNetBar.ButtonItem();
            this.bItemAccesoPorUsuario = new DevComponents.DotNetBar.ButtonItem();
            this.bItemAccesoAlmacen = new DevComponents.DotNetBar.ButtonItem();
            this.bItemAccesoCaja = new DevComponents.DotNetBar.ButtonItem();
            this.rbDatosConfig = new DevComponents.DotNetBar.RibbonBar();
            this.bItemEmpresa = new DevComponents.DotNetBar.ButtonItem();
            this.bItemUsuarios = new DevComponents.DotNetBar.ButtonItem();
            this.bItemCorrelativoDoc = new DevComponents.DotNetBar.ButtonItem();
            this.rbConfiguracion = new DevComponents.DotNetBar.RibbonBar();
            this.bItemSistema = new DevComponents.DotNetBar.ButtonItem();
            this.bItemCorreo = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel7 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbImportHerram = new DevComponents.DotNetBar.RibbonBar();
            this.bItemImportExcel = new DevComponents.DotNetBar.ButtonItem();
            this.btemImportClieProv = new DevComponents.DotNetBar.ButtonItem();
            this.bItemNewProdAddStock = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel5 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbRepGerenciales = new DevComponents.DotNetBar.RibbonBar();
            this.bItemRepUtilVentas = new DevComponents.DotNetBar.ButtonItem();
            this.bItemRepResuMensual = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel6 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbEmpresa = new DevComponents.DotNetBar.RibbonBar();
            this.bItemDocumentos = new DevComponents.DotNetBar.ButtonItem();
            this.bItemEstablec = new DevComponents.DotNetBar.ButtonItem();
            this.rbTipos = new DevComponents.DotNetBar.RibbonBar();
            this.bItemConceptoOpe = new DevComponents.DotNetBar.ButtonItem();
            this.bItemCajaBancos = new DevComponents.DotNetBar.ButtonItem();
            this.bItemTipoTarj = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel9 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbProdMant = new DevComponents.DotNetBar.RibbonBar();
            this.bItemMantProductos = new DevComponents.DotNetBar.ButtonItem();
            this.bItemPromociones = new DevComponents.DotNetBar.ButtonItem();
            this.bItemProveedores = new DevComponents.DotNetBar.ButtonItem();
            this.applicationButton1 = new DevComponents.DotNetBar.ApplicationButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.bItemCambiarPass = new DevComponents.DotNetBar.ButtonItem();
            this.bItemCambiarAlmacen = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.comboBoxItemStyle = new DevComponents.DotNetBar.ComboBoxItem();
            this.bItemAgenda = new DevComponents.DotNetBar.ButtonItem();
            this.bItemSQL = new DevComponents.DotNetBar.ButtonItem();
            this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.rTabVentas = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabFinanzas = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabCompras = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabAlmacen = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabProyectos = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabMantenimiento = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabMaestros = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabReportes = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabHerramientas = new DevComponents.DotNetBar.RibbonTabItem();
            this.rTabConfiguracion = new DevComponents.DotNetBar.RibbonTabItem();
            this.bItemCambiarClave = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lbiUsuario = new DevComponents.DotNetBar.LabelItem();
            this.lbiCaja = new DevComponents.DotNetBar.LabelItem();
            this.lbiAlmacen = new DevComponents.DotNetBar.LabelItem();
            this.lbFecha = new DevComponents.DotNetBar.LabelItem();
            this.lbServer = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.tabStrip1 = new DevComponents.DotNetBar.TabStrip();

            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            
            this.ribbonControlMenu.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.rbVarios.SuspendLayout();
            this.ribbonPanel10.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.ribbonPanel8.SuspendLayout();
            this.ribbonPanel7.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.ribbonPanel6.SuspendLayout();
            this.ribbonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            
            this.SuspendLayout();
            // 
            // ribbonControlMenu
            // 
            this.ribbonControlMenu.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ribbonControlMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControlMenu.CaptionVisible = true;
            this.ribbonControlMenu.Controls.Add(this.rbVarios);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel2);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel1);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel10);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel4);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel8);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel7);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel5);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel6);
            this.ribbonControlMenu.Controls.Add(this.ribbonPanel9);
            this.ribbonControlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControlMenu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ribbonControlMenu.ForeColor = System.Drawing.Color.Black;
            this.ribbonControlMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.applicationButton1,
            this.rTabVentas,
            this.rTabFinanzas,
            this.rTabCompras,
            this.rTabAlmacen,
            this.rTabProyectos,
            this.rTabMantenimiento,
            this.rTabMaestros,
            this.rTabReportes,
            this.rTabHerramientas,
            this.rTabConfiguracion});
            this.ribbonControlMenu.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControlMenu.Location = new System.Drawing.Point(5, 1);
            this.ribbonControlMenu.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControlMenu.Name = "ribbonControlMenu";
            this.ribbonControlMenu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.ribbonControlMenu.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemCambiarClave,
            this.qatCustomizeItem1});
            this.ribbonControlMenu.RibbonStripFont = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbonControlMenu.Size = new System.Drawing.Size(1305, 197);
            this.ribbonControlMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonControlMenu.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControlMenu.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControlMenu.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControlMenu.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControlMenu.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControlMenu.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControlMenu.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControlMenu.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControlMenu.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControlMenu.SystemText.QatDialogOkButton = "OK";
            this.ribbonControlMenu.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControlMenu.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControlMenu.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControlMenu.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControlMenu.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControlMenu.TabGroupHeight = 14;
            this.ribbonControlMenu.TabIndex = 0;
            this.ribbonControlMenu.Text = "Sistema de Gestión Comercial";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel1.Controls.Add(this.rbReportesVentas);
            this.ribbonPanel1.Controls.Add(this.rbFacturacion);
            this.ribbonPanel1.Controls.Add(this.rbDatos);
            this.ribbonPanel1.Controls.Add(this.rbCaja);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel1.Size = new System.Drawing.Size(1305, 136);
            // 
            // 
            // 
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            this.ribbonPanel1.Visible = false;
            // 
            // rbReportesVentas
            // 
            this.rbReportesVentas.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbReportesVentas.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbReportesVentas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesVentas.ContainerControlProcessDialogKey = true;
            this.rbReportesVentas.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbReportesVentas.DragDropSupport = true;
            this.rbReportesVentas.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbReportesVentas.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemRepVentas,
            this.bItemRepProdVend});
            this.rbReportesVentas.Location = new System.Drawing.Point(857, 0);
            this.rbReportesVentas.Margin = new System.Windows.Forms.Padding(4);
            this.rbReportesVentas.Name = "rbReportesVentas";
            this.rbReportesVentas.Size = new System.Drawing.Size(169, 132);
            this.rbReportesVentas.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbReportesVentas.TabIndex = 14;
            this.rbReportesVentas.Text = "Reportes";
            this.rbReportesVentas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesVentas.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesVentas.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemRepVentas
            // 
            this.bItemRepVentas.Image = global::Ralnevex.Properties.Resources.ReportVenta;
            this.bItemRepVentas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepVentas.Name = "bItemRepVentas";
            this.bItemRepVentas.SubItemsExpandWidth = 14;
            this.bItemRepVentas.Text = "Reporte de Ventas";
            this.bItemRepVentas.Click += new System.EventHandler(this.bItemRepVentas_Click);
            //
            // bItemRepProdVend
            // 
            this.bItemRepProdVend.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemRepProdVend.Image = global::Ralnevex.Properties.Resources.ReportProdVend;
            this.bItemRepProdVend.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepProdVend.Name = "bItemRepProdVend";
            this.bItemRepProdVend.SubItemsExpandWidth = 14;
            this.bItemRepProdVend.Text = "Productos Vendidos";
            this.bItemRepProdVend.Click += new System.EventHandler(this.bItemRepProdVend_Click);
            // 
            // rbFacturacion
            // 
            this.rbFacturacion.AutoOverflowEnabled = true;
            this.rbFacturacion.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rbFacturacion.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbFacturacion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFacturacion.ContainerControlProcessDialogKey = true;
            this.rbFacturacion.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbFacturacion.DragDropSupport = true;
            this.rbFacturacion.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbFacturacion.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemFacturas,
            this.bItemFactVentas});
            this.rbFacturacion.Location = new System.Drawing.Point(674, 0);
            this.rbFacturacion.Margin = new System.Windows.Forms.Padding(4);
            this.rbFacturacion.Name = "rbFacturacion";
            this.rbFacturacion.Size = new System.Drawing.Size(183, 132);
            this.rbFacturacion.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbFacturacion.TabIndex = 7;
            this.rbFacturacion.Text = "Facturación";
            this.rbFacturacion.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFacturacion.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFacturacion.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemFacturas
            // 
            this.bItemFacturas.Image = global::Ralnevex.Properties.Resources.FacturaMultiple;
            this.bItemFacturas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemFacturas.Name = "bItemFacturas";
            this.bItemFacturas.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemConsFactVenta,
            this.bItemVentasFactYNo});
            this.bItemFacturas.SubItemsExpandWidth = 14;
            this.bItemFacturas.Text = "Facturas Multiples";
            this.bItemFacturas.Click += new System.EventHandler(this.bItemFacturas_Click);
            // 
            // bItemConsFactVenta
            // 
            this.bItemConsFactVenta.Name = "bItemConsFactVenta";
            this.bItemConsFactVenta.Text = "Consultar Facturas de Ventas";
            this.bItemConsFactVenta.Click += new System.EventHandler(this.bItemConsFactVenta_Click);
            // 
            // bItemVentasFactYNo
            // 
            this.bItemVentasFactYNo.Name = "bItemVentasFactYNo";
            this.bItemVentasFactYNo.Text = "Ventas Facturadas y no Facturadas";
            this.bItemVentasFactYNo.Click += new System.EventHandler(this.bItemVentasFactYNo_Click);
            // 
            // bItemFactVentas
            // 
            this.bItemFactVentas.Image = global::Ralnevex.Properties.Resources.FacturarVenta;
            this.bItemFactVentas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemFactVentas.Name = "bItemFactVentas";
            this.bItemFactVentas.SubItemsExpandWidth = 14;
            this.bItemFactVentas.Text = "Facturacion de Ventas";
            this.bItemFactVentas.Click += new System.EventHandler(this.bItemFactVentas_Click);
            // 
            // rbDatos
            // 
            this.rbDatos.AutoOverflowEnabled = true;
            this.rbDatos.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rbDatos.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbDatos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbDatos.ContainerControlProcessDialogKey = true;
            this.rbDatos.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbDatos.DragDropSupport = true;
            this.rbDatos.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbDatos.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemClientesVent,
            this.bItemConsultaStock});
            this.rbDatos.Location = new System.Drawing.Point(495, 0);
            this.rbDatos.Margin = new System.Windows.Forms.Padding(4);
            this.rbDatos.Name = "rbDatos";
            this.rbDatos.Size = new System.Drawing.Size(179, 132);
            this.rbDatos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbDatos.TabIndex = 6;
            this.rbDatos.Text = "Datos";
            this.rbDatos.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbDatos.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbDatos.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemClientesVent
            // 
            this.bItemClientesVent.Image = ((System.Drawing.Image)(resources.GetObject("bItemClientesVent.Image")));
            this.bItemClientesVent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemClientesVent.Name = "bItemClientesVent";
            this.bItemClientesVent.SubItemsExpandWidth = 14;
            this.bItemClientesVent.Text = "Clientes";
            this.bItemClientesVent.Click += new System.EventHandler(this.bItemClientesVent_Click);
            // 
            // bItemConsultaStock
            // 
            this.bItemConsultaStock.Image = global::Ralnevex.Properties.Resources.StockConsulta;
            this.bItemConsultaStock.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemConsultaStock.Name = "bItemConsultaStock";
            this.bItemConsultaStock.SubItemsExpandWidth = 14;
            this.bItemConsultaStock.Text = "Consultar Stock";
            this.bItemConsultaStock.Click += new System.EventHandler(this.bItemConsultaStock_Click);
            //
            // rbCaja
            // 
            this.rbCaja.AutoOverflowEnabled = true;
            this.rbCaja.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rbCaja.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbCaja.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCaja.ContainerControlProcessDialogKey = true;
            this.rbCaja.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbCaja.DragDropSupport = true;
            this.rbCaja.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbCaja.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemAperturarCaja,
            this.bItemCerrarCaja,
            this.bItemMovCierre});
            this.rbCaja.Location = new System.Drawing.Point(251, 0);
            this.rbCaja.Margin = new System.Windows.Forms.Padding(4);
            this.rbCaja.Name = "rbCaja";
            this.rbCaja.Size = new System.Drawing.Size(244, 132);
            this.rbCaja.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbCaja.TabIndex = 3;
            this.rbCaja.Text = "Caja";
            this.rbCaja.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCaja.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCaja.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemAperturarCaja
            // 
            this.bItemAperturarCaja.Image = global::Ralnevex.Properties.Resources.CashRegister;
            this.bItemAperturarCaja.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemAperturarCaja.Name = "bItemAperturarCaja";
            this.bItemAperturarCaja.SubItemsExpandWidth = 14;
            this.bItemAperturarCaja.Text = "Apertura";
            this.bItemAperturarCaja.Click += new System.EventHandler(this.bItemAperturarCaja_Click);
            // 
            // bItemCerrarCaja
            // 
            this.bItemCerrarCaja.Image = global::Ralnevex.Properties.Resources.CashTerminal;
            this.bItemCerrarCaja.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCerrarCaja.Name = "bItemCerrarCaja";
            this.bItemCerrarCaja.SubItemsExpandWidth = 14;
            this.bItemCerrarCaja.Text = "Cierre de Caja";
            this.bItemCerrarCaja.Click += new System.EventHandler(this.bItemCerrarCaja_Click);
            // 
            // bItemMovCierre
            // 
            this.bItemMovCierre.Image = global::Ralnevex.Properties.Resources.Movimientos;
            this.bItemMovCierre.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemMovCierre.Name = "bItemMovCierre";
            this.bItemMovCierre.SubItemsExpandWidth = 14;
            this.bItemMovCierre.Text = "Movimientos de Caja";
            this.bItemMovCierre.Click += new System.EventHandler(this.bItemMovCierre_Click);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemCotizacion,
            this.bItemRegistrarVenta,
            this.bItemNC});
            this.ribbonBar1.Location = new System.Drawing.Point(4, 0);
            this.ribbonBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(247, 132);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "Atención al Cliente";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // bItemCotizacion
            // 
            this.bItemCotizacion.Image = ((System.Drawing.Image)(resources.GetObject("bItemCotizacion.Image")));
            this.bItemCotizacion.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCotizacion.Name = "bItemCotizacion";
            this.bItemCotizacion.SplitButton = true;
            this.bItemCotizacion.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemBuscarCotizacion});
            this.bItemCotizacion.SubItemsExpandWidth = 14;
            this.bItemCotizacion.Text = "Cotizaciones";
            this.bItemCotizacion.Click += new System.EventHandler(this.bItemCotizacion_Click);
            // 
            // bItemBuscarCotizacion
            // 
            this.bItemBuscarCotizacion.Image = global::Ralnevex.Properties.Resources.Mantsearch;
            this.bItemBuscarCotizacion.Name = "bItemBuscarCotizacion";
            this.bItemBuscarCotizacion.Text = "Buscar Cotizaciones";
            this.bItemBuscarCotizacion.Click += new System.EventHandler(this.bItemBuscarCotizacion_Click);
            // 
            // bItemRegistrarVenta
            // 
            this.bItemRegistrarVenta.Image = ((System.Drawing.Image)(resources.GetObject("bItemRegistrarVenta.Image")));
            this.bItemRegistrarVenta.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRegistrarVenta.Name = "bItemRegistrarVenta";
            this.bItemRegistrarVenta.SplitButton = true;
            this.bItemRegistrarVenta.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemBuscarVentas});
            this.bItemRegistrarVenta.SubItemsExpandWidth = 14;
            this.bItemRegistrarVenta.Text = "Ventas";
            this.bItemRegistrarVenta.Click += new System.EventHandler(this.bItemRegistrarVenta_Click);
            // 
            // bItemBuscarVentas
            // 
            this.bItemBuscarVentas.Image = global::Ralnevex.Properties.Resources.Mantsearch;
            this.bItemBuscarVentas.Name = "bItemBuscarVentas";
            this.bItemBuscarVentas.Text = "Buscar Ventas";
            this.bItemBuscarVentas.Click += new System.EventHandler(this.bItemBuscarVentas_Click);
            // 
            // bItemNC
            // 
            this.bItemNC.Image = global::Ralnevex.Properties.Resources.NotaCredito;
            this.bItemNC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemNC.Name = "bItemNC";
            this.bItemNC.SubItemsExpandWidth = 14;
            this.bItemNC.Text = "Notas de Crédito";
            this.bItemNC.Click += new System.EventHandler(this.bItemNC_Click);
            // 
            // rbVarios
            // 
            this.rbVarios.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbVarios.Controls.Add(this.rbVariosFinanzas);
            this.rbVarios.Controls.Add(this.rbReportesFinanzas);
            this.rbVarios.Controls.Add(this.rbCajas);
            this.rbVarios.Controls.Add(this.rbCobranza);
            this.rbVarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbVarios.Location = new System.Drawing.Point(0, 57);
            this.rbVarios.Margin = new System.Windows.Forms.Padding(4);
            this.rbVarios.Name = "rbVarios";
            this.rbVarios.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.rbVarios.Size = new System.Drawing.Size(1305, 136);
            // 
            // 
            // 
            this.rbVarios.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbVarios.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbVarios.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbVarios.TabIndex = 3;
            // 
            // rbVariosFinanzas
            // 
            this.rbVariosFinanzas.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbVariosFinanzas.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbVariosFinanzas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbVariosFinanzas.ContainerControlProcessDialogKey = true;
            this.rbVariosFinanzas.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbVariosFinanzas.DragDropSupport = true;
            this.rbVariosFinanzas.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbVariosFinanzas.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemDeudorAcre,
            this.bItemHonorObra});
            this.rbVariosFinanzas.Location = new System.Drawing.Point(1122, 0);
            this.rbVariosFinanzas.Margin = new System.Windows.Forms.Padding(4);
            this.rbVariosFinanzas.Name = "rbVariosFinanzas";
            this.rbVariosFinanzas.Size = new System.Drawing.Size(225, 132);
            this.rbVariosFinanzas.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbVariosFinanzas.TabIndex = 15;
            this.rbVariosFinanzas.Text = "Varios";
            this.rbVariosFinanzas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbVariosFinanzas.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbVariosFinanzas.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemDeudorAcre
            // 
            this.bItemDeudorAcre.Image = global::Ralnevex.Properties.Resources.DeudorAcre;
            this.bItemDeudorAcre.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemDeudorAcre.Name = "bItemDeudorAcre";
            this.bItemDeudorAcre.SubItemsExpandWidth = 14;
            this.bItemDeudorAcre.Text = "Deudores y Acreedores";
            this.bItemDeudorAcre.Tooltip = "Controla las operaciones para los deudores y acreedores";
            this.bItemDeudorAcre.Click += new System.EventHandler(this.bItemDeudorAcre_Click);
            // 
            // bItemHonorObra
            // 
            this.bItemHonorObra.Image = global::Ralnevex.Properties.Resources.PagoHonor;
            this.bItemHonorObra.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemHonorObra.Name = "bItemHonorObra";
            this.bItemHonorObra.SubItemsExpandWidth = 14;
            this.bItemHonorObra.Text = "Pago Honorarios Obras";
            this.bItemHonorObra.Tooltip = "Controla las operaciones para los deudores y acreedores";
            this.bItemHonorObra.Click += new System.EventHandler(this.bItemHonorObra_Click);
            //
            // rbReportesFinanzas
            // 
            this.rbReportesFinanzas.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbReportesFinanzas.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbReportesFinanzas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesFinanzas.ContainerControlProcessDialogKey = true;
            this.rbReportesFinanzas.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbReportesFinanzas.DragDropSupport = true;
            this.rbReportesFinanzas.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbReportesFinanzas.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemEstadoCtaCliente,
            this.bItemRepCobranza,
            this.bItemOpeClientes,
            this.bItemRepLetrasCambio});
            this.rbReportesFinanzas.Location = new System.Drawing.Point(757, 0);
            this.rbReportesFinanzas.Margin = new System.Windows.Forms.Padding(4);
            this.rbReportesFinanzas.Name = "rbReportesFinanzas";
            this.rbReportesFinanzas.Size = new System.Drawing.Size(365, 132);
            this.rbReportesFinanzas.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbReportesFinanzas.TabIndex = 13;
            this.rbReportesFinanzas.Text = "Reportes";
            this.rbReportesFinanzas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesFinanzas.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesFinanzas.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemEstadoCtaCliente
            // 
            this.bItemEstadoCtaCliente.Image = ((System.Drawing.Image)(resources.GetObject("bItemEstadoCtaCliente.Image")));
            this.bItemEstadoCtaCliente.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemEstadoCtaCliente.Name = "bItemEstadoCtaCliente";
            this.bItemEstadoCtaCliente.SubItemsExpandWidth = 14;
            this.bItemEstadoCtaCliente.Text = "Estado Cta Clientes";
            this.bItemEstadoCtaCliente.Click += new System.EventHandler(this.bItemEstadoCtaCliente_Click);
            // 
            // bItemRepCobranza
            // 
            this.bItemRepCobranza.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemRepCobranza.Image = global::Ralnevex.Properties.Resources.Cobranzas;
            this.bItemRepCobranza.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepCobranza.Name = "bItemRepCobranza";
            this.bItemRepCobranza.SubItemsExpandWidth = 14;
            this.bItemRepCobranza.Text = "Cobranza";
            this.bItemRepCobranza.Click += new System.EventHandler(this.bItemRepCobranza_Click);
            // 
            // bItemOpeClientes
            // 
            this.bItemOpeClientes.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemOpeClientes.Image = global::Ralnevex.Properties.Resources.OpeClientes;
            this.bItemOpeClientes.ImagePaddingHorizontal = 15;
            this.bItemOpeClientes.ImagePaddingVertical = 5;
            this.bItemOpeClientes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemOpeClientes.Name = "bItemOpeClientes";
            this.bItemOpeClientes.SubItemsExpandWidth = 14;
            this.bItemOpeClientes.Text = "Operaciones Clientes";
            this.bItemOpeClientes.Click += new System.EventHandler(this.bItemOpeClientes_Click);
            // 
            // bItemRepLetrasCambio
            // 
            this.bItemRepLetrasCambio.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemRepLetrasCambio.Image = global::Ralnevex.Properties.Resources.ReportLetrasC;
            this.bItemRepLetrasCambio.ImagePaddingHorizontal = 15;
            this.bItemRepLetrasCambio.ImagePaddingVertical = 5;
            this.bItemRepLetrasCambio.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepLetrasCambio.Name = "bItemRepLetrasCambio";
            this.bItemRepLetrasCambio.SubItemsExpandWidth = 14;
            this.bItemRepLetrasCambio.Text = "Reporte Letras de Cambio";
            this.bItemRepLetrasCambio.Click += new System.EventHandler(this.bItemRepLetrasCambio_Click);
            //
            // rbCajas
            // 
            this.rbCajas.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbCajas.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbCajas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCajas.ContainerControlProcessDialogKey = true;
            this.rbCajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbCajas.DragDropSupport = true;
            this.rbCajas.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbCajas.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemCierresCC,
            this.bItemSaldosCaja,
            this.bItemTranferencias});
            this.rbCajas.Location = new System.Drawing.Point(472, 0);
            this.rbCajas.Margin = new System.Windows.Forms.Padding(4);
            this.rbCajas.Name = "rbCajas";
            this.rbCajas.Size = new System.Drawing.Size(285, 132);
            this.rbCajas.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbCajas.TabIndex = 12;
            this.rbCajas.Text = "Control de Cajas";
            this.rbCajas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCajas.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCajas.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemCierresCC
            // 
            this.bItemCierresCC.Image = ((System.Drawing.Image)(resources.GetObject("bItemCierresCC.Image")));
            this.bItemCierresCC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCierresCC.Name = "bItemCierresCC";
            this.bItemCierresCC.SubItemsExpandWidth = 14;
            this.bItemCierresCC.Text = "Cierres de caja Chica";
            this.bItemCierresCC.Click += new System.EventHandler(this.bItemCierresCC_Click);
            // 
            // bItemSaldosCaja
            // 
            this.bItemSaldosCaja.Image = global::Ralnevex.Properties.Resources.SaldosCb;
            this.bItemSaldosCaja.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemSaldosCaja.Name = "bItemSaldosCaja";
            this.bItemSaldosCaja.SubItemsExpandWidth = 14;
            this.bItemSaldosCaja.Text = "Saldos de Caja Bancos";
            this.bItemSaldosCaja.Click += new System.EventHandler(this.bItemSaldosCaja_Click);
            // 
            // bItemTranferencias
            // 
            this.bItemTranferencias.Image = ((System.Drawing.Image)(resources.GetObject("bItemTranferencias.Image")));
            this.bItemTranferencias.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemTranferencias.Name = "bItemTranferencias";
            this.bItemTranferencias.SubItemsExpandWidth = 14;
            this.bItemTranferencias.Text = "Transferencias";
            this.bItemTranferencias.Click += new System.EventHandler(this.bItemTranferencias_Click);
            // 
            // rbCobranza
            // 
            this.rbCobranza.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbCobranza.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbCobranza.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCobranza.ContainerControlProcessDialogKey = true;
            this.rbCobranza.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbCobranza.DragDropSupport = true;
            this.rbCobranza.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbCobranza.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemCobroDoc,
            this.bItemCobroLetras,
            this.bItemPagoProveedor,
            this.bItemLetrasProv,
            this.bItemPagoNC});
            this.rbCobranza.Location = new System.Drawing.Point(4, 0);
            this.rbCobranza.Margin = new System.Windows.Forms.Padding(4);
            this.rbCobranza.Name = "rbCobranza";
            this.rbCobranza.Size = new System.Drawing.Size(468, 132);
            this.rbCobranza.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbCobranza.TabIndex = 4;
            this.rbCobranza.Text = "Pagos y Cobranza";
            this.rbCobranza.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCobranza.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbCobranza.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemCobroDoc
            // 
            this.bItemCobroDoc.Image = ((System.Drawing.Image)(resources.GetObject("bItemCobroDoc.Image")));
            this.bItemCobroDoc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCobroDoc.Name = "bItemCobroDoc";
            this.bItemCobroDoc.SubItemsExpandWidth = 14;
            this.bItemCobroDoc.Text = "Cobro de Documentos";
            this.bItemCobroDoc.Tooltip = "Cancela Documentos de Ventas al Contado o Crédito";
            this.bItemCobroDoc.Click += new System.EventHandler(this.bItemCobroDoc_Click);
            // 
            // bItemCobroLetras
            // 
            this.bItemCobroLetras.Image = global::Ralnevex.Properties.Resources.CobroLetras;
            this.bItemCobroLetras.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCobroLetras.Name = "bItemCobroLetras";
            this.bItemCobroLetras.SubItemsExpandWidth = 14;
            this.bItemCobroLetras.Text = "Cobro de Letras";
            this.bItemCobroLetras.Click += new System.EventHandler(this.bItemCobroLetras_Click);
            // 
            // bItemPagoProveedor
            // 
            this.bItemPagoProveedor.Image = global::Ralnevex.Properties.Resources.Cash;
            this.bItemPagoProveedor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemPagoProveedor.Name = "bItemPagoProveedor";
            this.bItemPagoProveedor.SubItemsExpandWidth = 14;
            this.bItemPagoProveedor.Text = "Pago Proveedores";
            this.bItemPagoProveedor.Click += new System.EventHandler(this.bItemPagoProveedor_Click);
            // 
            // bItemLetrasProv
            // 
            this.bItemLetrasProv.Image = global::Ralnevex.Properties.Resources.PagoLetras;
            this.bItemLetrasProv.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemLetrasProv.Name = "bItemLetrasProv";
            this.bItemLetrasProv.SubItemsExpandWidth = 14;
            this.bItemLetrasProv.Text = "Pago Letras Proveedor";
            this.bItemLetrasProv.Click += new System.EventHandler(this.bItemLetrasProv_Click);
            //
            // bItemPagoNC
            // 
            this.bItemPagoNC.Image = ((System.Drawing.Image)(resources.GetObject("bItemPagoNC.Image")));
            this.bItemPagoNC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemPagoNC.Name = "bItemPagoNC";
            this.bItemPagoNC.SubItemsExpandWidth = 14;
            this.bItemPagoNC.Text = "Pago de Notas de Crédito";
            this.bItemPagoNC.Tooltip = "Amortiza las Notas de Credito Emitidas por la emprea";
            this.bItemPagoNC.Click += new System.EventHandler(this.bItemPagoNC_Click);
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel10.Controls.Add(this.rbProyectos);
            this.ribbonPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel10.Location = new System.Drawing.Point(0, 65);
            this.ribbonPanel10.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel10.Name = "ribbonPanel10";
            this.ribbonPanel10.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel10.Size = new System.Drawing.Size(1325, 128);
            // 
            // 
            // 
            this.ribbonPanel10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel10.TabIndex = 11;
            this.ribbonPanel10.Visible = false;
            // 
            // rbProyectos
            // 
            this.rbProyectos.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbProyectos.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbProyectos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbProyectos.ContainerControlProcessDialogKey = true;
            this.rbProyectos.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbProyectos.DragDropSupport = true;
            this.rbProyectos.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbProyectos.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemProyectos,
            this.bItemEjecucionProy,
            this.bItemFichaGasto,
            this.bItemControlFichas,
            this.bItemOpeSaldosProy});
            this.rbProyectos.Location = new System.Drawing.Point(4, 0);
            this.rbProyectos.Margin = new System.Windows.Forms.Padding(4);
            this.rbProyectos.Name = "rbProyectos";
            this.rbProyectos.Size = new System.Drawing.Size(460, 124);
            this.rbProyectos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbProyectos.TabIndex = 17;
            this.rbProyectos.Text = "Proyectos";
            this.rbProyectos.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbProyectos.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbProyectos.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemProyectos
            // 
            this.bItemProyectos.Image = global::Ralnevex.Properties.Resources.Project;
            this.bItemProyectos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemProyectos.Name = "bItemProyectos";
            this.bItemProyectos.SubItemsExpandWidth = 14;
            this.bItemProyectos.Text = "Proyectos Aprobados";
            this.bItemProyectos.Click += new System.EventHandler(this.bItemProyectos_Click);
            // 
            // bItemEjecucionProy
            // 
            this.bItemEjecucionProy.Image = global::Ralnevex.Properties.Resources.ProjectEjecucion;
            this.bItemEjecucionProy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemEjecucionProy.Name = "bItemEjecucionProy";
            this.bItemEjecucionProy.SubItemsExpandWidth = 14;
            this.bItemEjecucionProy.Text = "Estado y Ejecución";
            this.bItemEjecucionProy.Click += new System.EventHandler(this.bItemEjecucionProy_Click);
            // 
            // bItemFichaGasto
            // 
            this.bItemFichaGasto.Image = global::Ralnevex.Properties.Resources.FileEdit;
            this.bItemFichaGasto.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemFichaGasto.Name = "bItemFichaGasto";
            this.bItemFichaGasto.SubItemsExpandWidth = 14;
            this.bItemFichaGasto.Text = "Fichas de Gasto";
            this.bItemFichaGasto.Click += new System.EventHandler(this.bItemFichaGasto_Click);
            // 
            // bItemControlFichas
            // 
            this.bItemControlFichas.Image = global::Ralnevex.Properties.Resources.ControlFichas;
            this.bItemControlFichas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemControlFichas.Name = "bItemControlFichas";
            this.bItemControlFichas.SubItemsExpandWidth = 14;
            this.bItemControlFichas.Text = "Control de Fichas";
            this.bItemControlFichas.Click += new System.EventHandler(this.bItemControlFichas_Click);
            // 
            // bItemOpeSaldosProy
            // 
            this.bItemOpeSaldosProy.Image = global::Ralnevex.Properties.Resources.SaldosCb;
            this.bItemOpeSaldosProy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemOpeSaldosProy.Name = "bItemOpeSaldosProy";
            this.bItemOpeSaldosProy.SubItemsExpandWidth = 14;
            this.bItemOpeSaldosProy.Text = "Transferencia de Consignas";
            this.bItemOpeSaldosProy.Click += new System.EventHandler(this.bItemOpeSaldosProy_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel4.Controls.Add(this.rbReportesAlmacen);
            this.ribbonPanel4.Controls.Add(this.rbNotasPedAlm);
            this.ribbonPanel4.Controls.Add(this.rbInventAlm);
            this.ribbonPanel4.Controls.Add(this.rbMovimientosAlm);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 65);
            this.ribbonPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel4.Size = new System.Drawing.Size(1325, 128);
            // 
            // 
            // 
            this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            // 
            // rbReportesAlmacen
            // 
            this.rbReportesAlmacen.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbReportesAlmacen.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbReportesAlmacen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesAlmacen.ContainerControlProcessDialogKey = true;
            this.rbReportesAlmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbReportesAlmacen.DragDropSupport = true;
            this.rbReportesAlmacen.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbReportesAlmacen.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemRepStockProductos,
            this.bItemRepModelDuplica,
            this.bItemRepMoviConStock,
            this.bItemKardexRep});
            this.rbReportesAlmacen.Location = new System.Drawing.Point(662, 0);
            this.rbReportesAlmacen.Margin = new System.Windows.Forms.Padding(4);
            this.rbReportesAlmacen.Name = "rbReportesAlmacen";
            this.rbReportesAlmacen.Size = new System.Drawing.Size(399, 124);
            this.rbReportesAlmacen.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbReportesAlmacen.TabIndex = 15;
            this.rbReportesAlmacen.Text = "Reportes";
            this.rbReportesAlmacen.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbReportesAlmacen.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // bItemRepStockProductos
            // 
            this.bItemRepStockProductos.Image = global::Ralnevex.Properties.Resources.StockProd;
            this.bItemRepStockProductos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepStockProductos.Name = "bItemRepStockProductos";
            this.bItemRepStockProductos.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemRepProdFormaAgrup,
            this.bItemRepStockLotes,
            this.bItemRepValoriza});
            this.bItemRepStockProductos.SubItemsExpandWidth = 14;
            this.bItemRepStockProductos.Text = "Stock de Productos";
            this.bItemRepStockProductos.Click += new System.EventHandler(this.bItemRepStockProductos_Click);
            // 
            // bItemRepProdFormaAgrup
            // 
            this.bItemRepProdFormaAgrup.Name = "bItemRepProdFormaAgrup";
            this.bItemRepProdFormaAgrup.Text = "Reporte por Forma Agrupada";            
            this.bItemRepProdFormaAgrup.Click += new System.EventHandler(this.bItemRepProdFormaAgrup_Click);
            //
            // bItemRepStockLotes
            // 
            this.bItemRepStockLotes.Name = "bItemRepStockLotes";
            this.bItemRepStockLotes.Text = "Reporte stock por Lotes";            
            this.bItemRepStockLotes.Tooltip = "Opciones para reportes con stock de lotes";
            this.bItemRepStockLotes.Click += new System.EventHandler(this.bItemRepStockLotes_Click);
            //
            // bItemRepValoriza
            // 
            this.bItemRepValoriza.Name = "bItemRepValoriza";
            this.bItemRepValoriza.Text = "Reporte de valorizaciones";            
            this.bItemRepValoriza.Click += new System.EventHandler(this.bItemRepOtros_Click);
            // 
            // bItemRepModelDuplica
            // 
            this.bItemRepModelDuplica.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemRepModelDuplica.Image = global::Ralnevex.Properties.Resources.RepMovStock;
            this.bItemRepModelDuplica.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepModelDuplica.Name = "bItemRepModelDuplica";
            this.bItemRepModelDuplica.SubItemsExpandWidth = 14;
            this.bItemRepModelDuplica.Text = "Modelos Duplicados";
            this.bItemRepModelDuplica.Click += new System.EventHandler(this.bItemRepModelDuplica_Click);
            // 
            // bItemRepMoviConStock
            // 
            this.bItemRepMoviConStock.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemRepMoviConStock.Image = global::Ralnevex.Properties.Resources.RedLine;
            this.bItemRepMoviConStock.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepMoviConStock.Name = "bItemRepMoviConStock";
            this.bItemRepMoviConStock.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemRepMovi});
            this.bItemRepMoviConStock.SubItemsExpandWidth = 14;
            this.bItemRepMoviConStock.Text = "Movimientos con Stock";
            this.bItemRepMoviConStock.Click += new System.EventHandler(this.bItemRepMoviConStock_Click);
            // 
            // bItemRepMovi
            // 
            this.bItemRepMovi.Name = "bItemRepMovi";
            this.bItemRepMovi.Text = "Reporte de Movimientos";
            this.bItemRepMovi.Click += new System.EventHandler(this.bItemRepMovi_Click);
            // 
            // bItemKardexRep
            // 
            this.bItemKardexRep.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemKardexRep.Image = global::Ralnevex.Properties.Resources.Stock;
            this.bItemKardexRep.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemKardexRep.Name = "bItemKardexRep";
            this.bItemKardexRep.SubItemsExpandWidth = 14;
            this.bItemKardexRep.Text = "Kardex Agrupado";
            this.bItemKardexRep.Click += new System.EventHandler(this.bItemKardexRep_Click);
            // 
            // rbNotasPedAlm
            // 
            this.rbNotasPedAlm.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbNotasPedAlm.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbNotasPedAlm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbNotasPedAlm.ContainerControlProcessDialogKey = true;
            this.rbNotasPedAlm.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbNotasPedAlm.DragDropSupport = true;
            this.rbNotasPedAlm.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbNotasPedAlm.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemPedidosMerca,
            this.bItemAtiendePedidos});
            this.rbNotasPedAlm.Location = new System.Drawing.Point(450, 0);
            this.rbNotasPedAlm.Margin = new System.Windows.Forms.Padding(4);
            this.rbNotasPedAlm.MinimumSize = new System.Drawing.Size(188, 117);
            this.rbNotasPedAlm.Name = "rbNotasPedAlm";
            this.rbNotasPedAlm.Size = new System.Drawing.Size(212, 124);
            this.rbNotasPedAlm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbNotasPedAlm.TabIndex = 6;
            this.rbNotasPedAlm.Text = "Pedidos entre Almacenes";
            this.rbNotasPedAlm.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbNotasPedAlm.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // bItemPedidosMerca
            // 
            this.bItemPedidosMerca.Image = global::Ralnevex.Properties.Resources.clipboard_32;
            this.bItemPedidosMerca.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemPedidosMerca.Name = "bItemPedidosMerca";
            this.bItemPedidosMerca.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemConsultaPedidos});
            this.bItemPedidosMerca.SubItemsExpandWidth = 14;
            this.bItemPedidosMerca.Text = "Pedidos de Mercadería";
            this.bItemPedidosMerca.Tooltip = "Solicitud de pedidos de mercadería  a otros almacenes";
            this.bItemPedidosMerca.Click += new System.EventHandler(this.bItemPedidosMerca_Click);
            // 
            // bItemConsultaPedidos
            // 
            this.bItemConsultaPedidos.Image = global::Ralnevex.Properties.Resources.Mantsearch;
            this.bItemConsultaPedidos.Name = "bItemConsultaPedidos";
            this.bItemConsultaPedidos.Text = "Consultar Pedidos";
            this.bItemConsultaPedidos.Click += new System.EventHandler(this.bItemConsultaPedidos_Click);
            // 
            // bItemAtiendePedidos
            // 
            this.bItemAtiendePedidos.Image = global::Ralnevex.Properties.Resources.AtencionPedidos;
            this.bItemAtiendePedidos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemAtiendePedidos.Name = "bItemAtiendePedidos";
            this.bItemAtiendePedidos.SubItemsExpandWidth = 14;
            this.bItemAtiendePedidos.Text = "Atención de Pedidos";
            this.bItemAtiendePedidos.Tooltip = "Módulo de atención de los pedidos solicitados por otros almacenes";
            this.bItemAtiendePedidos.Click += new System.EventHandler(this.bItemAtiendePedidos_Click);
            //
            // rbInventAlm
            // 
            this.rbInventAlm.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbInventAlm.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbInventAlm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbInventAlm.ContainerControlProcessDialogKey = true;
            this.rbInventAlm.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbInventAlm.DragDropSupport = true;
            this.rbInventAlm.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbInventAlm.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemKardex,
            this.bItemAjusteMov,
            this.bItemLotes});
            this.rbInventAlm.Location = new System.Drawing.Point(275, 0);
            this.rbInventAlm.Margin = new System.Windows.Forms.Padding(4);
            this.rbInventAlm.Name = "rbInventAlm";
            this.rbInventAlm.Size = new System.Drawing.Size(250, 124);
            this.rbInventAlm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbInventAlm.TabIndex = 5;
            this.rbInventAlm.Text = "Inventario";
            this.rbInventAlm.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbInventAlm.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbInventAlm.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemKardex
            // 
            this.bItemKardex.Image = global::Ralnevex.Properties.Resources.Kardex;
            this.bItemKardex.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemKardex.Name = "bItemKardex";
            this.bItemKardex.SubItemsExpandWidth = 14;
            this.bItemKardex.Text = "Kardex";
            this.bItemKardex.Click += new System.EventHandler(this.bItemKardex_Click);
            // 
            // bItemAjusteMov
            // 
            this.bItemAjusteMov.Image = global::Ralnevex.Properties.Resources.AjusteInv;
            this.bItemAjusteMov.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemAjusteMov.Name = "bItemAjusteMov";
            this.bItemAjusteMov.SubItemsExpandWidth = 14;
            this.bItemAjusteMov.Text = "Ajuste de Movimientos";
            this.bItemAjusteMov.Click += new System.EventHandler(this.bItemAjusteMov_Click);
            // 
            // bItemLotes
            // 
            this.bItemLotes.Image = global::Ralnevex.Properties.Resources.Stock;
            this.bItemLotes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemLotes.Name = "bItemLotes";
            this.bItemLotes.SubItemsExpandWidth = 14;
            this.bItemLotes.Text = "Lotes";
            this.bItemLotes.Click += new System.EventHandler(this.bItemLotes_Click);
            // 
            // rbMovimientosAlm
            // 
            this.rbMovimientosAlm.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbMovimientosAlm.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbMovimientosAlm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMovimientosAlm.ContainerControlProcessDialogKey = true;
            this.rbMovimientosAlm.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbMovimientosAlm.DragDropSupport = true;
            this.rbMovimientosAlm.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbMovimientosAlm.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemIngresoMerca,
            this.bItemSalidaMerca,
            this.bItemGuiaRemision});
            this.rbMovimientosAlm.Location = new System.Drawing.Point(4, 0);
            this.rbMovimientosAlm.Margin = new System.Windows.Forms.Padding(4);
            this.rbMovimientosAlm.Name = "rbMovimientosAlm";
            this.rbMovimientosAlm.Size = new System.Drawing.Size(271, 124);
            this.rbMovimientosAlm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbMovimientosAlm.TabIndex = 4;
            this.rbMovimientosAlm.Text = "Movimientos";
            this.rbMovimientosAlm.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMovimientosAlm.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // bItemIngresoMerca
            // 
            this.bItemIngresoMerca.Image = ((System.Drawing.Image)(resources.GetObject("bItemIngresoMerca.Image")));
            this.bItemIngresoMerca.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemIngresoMerca.Name = "bItemIngresoMerca";
            this.bItemIngresoMerca.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemConsulEntradas});
            this.bItemIngresoMerca.SubItemsExpandWidth = 14;
            this.bItemIngresoMerca.Text = "Ingreso de Mercadería";
            this.bItemIngresoMerca.Click += new System.EventHandler(this.bItemIngresoMerca_Click);
            // 
            // bItemConsulEntradas
            // 
            this.bItemConsulEntradas.Image = global::Ralnevex.Properties.Resources.Mantsearch;
            this.bItemConsulEntradas.Name = "bItemConsulEntradas";
            this.bItemConsulEntradas.Text = "Consulta de Ingresos";
            this.bItemConsulEntradas.Click += new System.EventHandler(this.bItemConsulEntradas_Click);
            // 
            // bItemSalidaMerca
            // 
            this.bItemSalidaMerca.Image = ((System.Drawing.Image)(resources.GetObject("bItemSalidaMerca.Image")));
            this.bItemSalidaMerca.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemSalidaMerca.Name = "bItemSalidaMerca";
            this.bItemSalidaMerca.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemConsulSalidas});
            this.bItemSalidaMerca.SubItemsExpandWidth = 14;
            this.bItemSalidaMerca.Text = "Salida de Mercadería";
            this.bItemSalidaMerca.Click += new System.EventHandler(this.bItemSalidaMerca_Click);
            // 
            // bItemConsulSalidas
            // 
            this.bItemConsulSalidas.Image = global::Ralnevex.Properties.Resources.Mantsearch;
            this.bItemConsulSalidas.Name = "bItemConsulSalidas";
            this.bItemConsulSalidas.Text = "Consulta de Salidas";
            this.bItemConsulSalidas.Click += new System.EventHandler(this.bItemConsulSalidas_Click);
            // 
            // bItemGuiaRemision
            // 
            this.bItemGuiaRemision.Image = ((System.Drawing.Image)(resources.GetObject("bItemGuiaRemision.Image")));
            this.bItemGuiaRemision.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemGuiaRemision.Name = "bItemGuiaRemision";
            this.bItemGuiaRemision.SubItemsExpandWidth = 14;
            this.bItemGuiaRemision.Text = "Guias de Remisión";
            this.bItemGuiaRemision.Click += new System.EventHandler(this.bItemGuiaRemision_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel2.Controls.Add(this.rbFacturasCompra);
            this.ribbonPanel2.Controls.Add(this.rbOrdenesCompra);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel2.Size = new System.Drawing.Size(1305, 136);
            // 
            // 
            // 
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // 
            // rbFacturasCompra
            // 
            this.rbFacturasCompra.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbFacturasCompra.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbFacturasCompra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFacturasCompra.ContainerControlProcessDialogKey = true;
            this.rbFacturasCompra.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbFacturasCompra.DragDropSupport = true;
            this.rbFacturasCompra.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbFacturasCompra.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemFactCompras,
            this.bItemFactOC,
            this.bItemFactComprasVarias,
            this.bItemConsulFactCompras});
            this.rbFacturasCompra.Location = new System.Drawing.Point(175, 0);
            this.rbFacturasCompra.Margin = new System.Windows.Forms.Padding(4);
            this.rbFacturasCompra.Name = "rbFacturasCompra";
            this.rbFacturasCompra.Size = new System.Drawing.Size(391, 132);
            this.rbFacturasCompra.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbFacturasCompra.TabIndex = 14;
            this.rbFacturasCompra.Text = "Facturas de Compra";
            this.rbFacturasCompra.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbFacturasCompra.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // bItemFactCompras
            // 
            this.bItemFactCompras.Image = global::Ralnevex.Properties.Resources.FactNI;
            this.bItemFactCompras.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemFactCompras.Name = "bItemFactCompras";
            this.bItemFactCompras.SubItemsExpandWidth = 14;
            this.bItemFactCompras.Text = "Facturar Notas de Ingreso";
            this.bItemFactCompras.Click += new System.EventHandler(this.bItemFactCompras_Click);
            // 
            // bItemFactOC
            // 
            this.bItemFactOC.Image = global::Ralnevex.Properties.Resources.FacturarOC;
            this.bItemFactOC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemFactOC.Name = "bItemFactOC";
            this.bItemFactOC.Text = "Facturar Ordenes de Compra";
            this.bItemFactOC.Click += new System.EventHandler(this.bItemFactOC_Click);
            // 
            // bItemFactComprasVarias
            // 
            this.bItemFactComprasVarias.Image = global::Ralnevex.Properties.Resources.FactVarias;
            this.bItemFactComprasVarias.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemFactComprasVarias.Name = "bItemFactComprasVarias";
            this.bItemFactComprasVarias.Text = "Facturas Varias";
            this.bItemFactComprasVarias.Click += new System.EventHandler(this.bItemFactComprasVarias_Click);
            // 
            // bItemConsulFactCompras
            // 
            this.bItemConsulFactCompras.Image = global::Ralnevex.Properties.Resources.FillFacturaCompra;
            this.bItemConsulFactCompras.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemConsulFactCompras.Name = "bItemConsulFactCompras";
            this.bItemConsulFactCompras.Text = "Consultar Facturas de Compra";
            this.bItemConsulFactCompras.Click += new System.EventHandler(this.bItemConsulFactCompras_Click);
            // 
            // rbOrdenesCompra
            // 
            this.rbOrdenesCompra.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbOrdenesCompra.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbOrdenesCompra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbOrdenesCompra.ContainerControlProcessDialogKey = true;
            this.rbOrdenesCompra.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbOrdenesCompra.DragDropSupport = true;
            this.rbOrdenesCompra.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbOrdenesCompra.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemOC,
            this.bItemConsultaOC});
            this.rbOrdenesCompra.Location = new System.Drawing.Point(4, 0);
            this.rbOrdenesCompra.Margin = new System.Windows.Forms.Padding(4);
            this.rbOrdenesCompra.Name = "rbOrdenesCompra";
            this.rbOrdenesCompra.Size = new System.Drawing.Size(171, 132);
            this.rbOrdenesCompra.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbOrdenesCompra.TabIndex = 13;
            this.rbOrdenesCompra.Text = "Ordenes de Compra";
            this.rbOrdenesCompra.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbOrdenesCompra.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // bItemOC
            // 
            this.bItemOC.Image = ((System.Drawing.Image)(resources.GetObject("bItemOC.Image")));
            this.bItemOC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemOC.Name = "bItemOC";
            this.bItemOC.SplitButton = true;
            this.bItemOC.SubItemsExpandWidth = 14;
            this.bItemOC.Text = "Registrar Orden";
            this.bItemOC.Click += new System.EventHandler(this.bItemOC_Click);
            // 
            // bItemConsultaOC
            // 
            this.bItemConsultaOC.Image = global::Ralnevex.Properties.Resources.SearchFile;
            this.bItemConsultaOC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemConsultaOC.Name = "bItemConsultaOC";
            this.bItemConsultaOC.Text = "Consultar Ordenes";
            this.bItemConsultaOC.Click += new System.EventHandler(this.bItemConsultaOC_Click);
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel8.Controls.Add(this.rbAccesos);
            this.ribbonPanel8.Controls.Add(this.rbDatosConfig);
            this.ribbonPanel8.Controls.Add(this.rbConfiguracion);
            this.ribbonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel8.Location = new System.Drawing.Point(0, 65);
            this.ribbonPanel8.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel8.Name = "ribbonPanel8";
            this.ribbonPanel8.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel8.Size = new System.Drawing.Size(1325, 128);
            // 
            // 
            // 
            this.ribbonPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel8.TabIndex = 8;
            this.ribbonPanel8.Visible = false;
            // 
            // rbAccesos
            // 
            this.rbAccesos.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbAccesos.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbAccesos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAccesos.ContainerControlProcessDialogKey = true;
            this.rbAccesos.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbAccesos.DragDropSupport = true;
            this.rbAccesos.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbAccesos.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemAccesoPorGrupo,
            this.bItemAccesoPorUsuario,
            this.bItemAccesoAlmacen,
            this.bItemAccesoCaja});
            this.rbAccesos.Location = new System.Drawing.Point(450, 0);
            this.rbAccesos.Margin = new System.Windows.Forms.Padding(4);
            this.rbAccesos.Name = "rbAccesos";
            this.rbAccesos.Size = new System.Drawing.Size(341, 124);
            this.rbAccesos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbAccesos.TabIndex = 8;
            this.rbAccesos.Text = "Accesos";
            this.rbAccesos.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAccesos.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAccesos.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemAccesoPorGrupo
            // 
            this.bItemAccesoPorGrupo.Image = global::Ralnevex.Properties.Resources.AccesoPorGrupo;
            this.bItemAccesoPorGrupo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemAccesoPorGrupo.Name = "bItemAccesoPorGrupo";
            this.bItemAccesoPorGrupo.SubItemsExpandWidth = 14;
            this.bItemAccesoPorGrupo.Text = "Accesos por Grupos";
            this.bItemAccesoPorGrupo.Click += new System.EventHandler(this.bItemAccesoPorGrupo_Click);
            // 
            // bItemAccesoPorUsuario
            // 
            this.bItemAccesoPorUsuario.Image = global::Ralnevex.Properties.Resources.AccesoUser;
            this.bItemAccesoPorUsuario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemAccesoPorUsuario.Name = "bItemAccesoPorUsuario";
            this.bItemAccesoPorUsuario.SubItemsExpandWidth = 14;
            this.bItemAccesoPorUsuario.Text = "Accesos por Usuario";
            this.bItemAccesoPorUsuario.Click += new System.EventHandler(this.bItemAccesoPorUsuario_Click);
            // 
            // bItemAccesoAlmacen
            // 
            this.bItemAccesoAlmacen.Image = global::Ralnevex.Properties.Resources.AccesoAlm;
            this.bItemAccesoAlmacen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemAccesoAlmacen.Name = "bItemAccesoAlmacen";
            this.bItemAccesoAlmacen.SubItemsExpandWidth = 14;
            this.bItemAccesoAlmacen.Text = "Acceso a Almacenes";
            this.bItemAccesoAlmacen.Click += new System.EventHandler(this.bItemUserAlmacen_Click);
            // 
            // bItemAccesoCaja
            // 
            this.bItemAccesoCaja.Image = global::Ralnevex.Properties.Resources.userCaja;
            this.bItemAccesoCaja.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemAccesoCaja.Name = "bItemAccesoCaja";
            this.bItemAccesoCaja.SubItemsExpandWidth = 14;
            this.bItemAccesoCaja.Text = "Acceso a Cajas";
            this.bItemAccesoCaja.Click += new System.EventHandler(this.bItemAccesoCaja_Click);
            //
            // rbDatosConfig
            // 
            this.rbDatosConfig.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbDatosConfig.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbDatosConfig.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbDatosConfig.ContainerControlProcessDialogKey = true;
            this.rbDatosConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbDatosConfig.DragDropSupport = true;
            this.rbDatosConfig.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbDatosConfig.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemEmpresa,
            this.bItemUsuarios,
            this.bItemCorrelativoDoc});
            this.rbDatosConfig.Location = new System.Drawing.Point(197, 0);
            this.rbDatosConfig.Margin = new System.Windows.Forms.Padding(4);
            this.rbDatosConfig.Name = "rbDatosConfig";
            this.rbDatosConfig.Size = new System.Drawing.Size(253, 124);
            this.rbDatosConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbDatosConfig.TabIndex = 7;
            this.rbDatosConfig.Text = "Datos";
            this.rbDatosConfig.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbDatosConfig.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbDatosConfig.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemEmpresa
            // 
            this.bItemEmpresa.Image = global::Ralnevex.Properties.Resources.HomePage;
            this.bItemEmpresa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemEmpresa.Name = "bItemEmpresa";
            this.bItemEmpresa.SubItemsExpandWidth = 14;
            this.bItemEmpresa.Text = "Empresa";
            this.bItemEmpresa.Click += new System.EventHandler(this.bItemEmpresa_Click);
            // 
            // bItemUsuarios
            // 
            this.bItemUsuarios.Image = global::Ralnevex.Properties.Resources.user_32;
            this.bItemUsuarios.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemUsuarios.Name = "bItemUsuarios";
            this.bItemUsuarios.SubItemsExpandWidth = 14;
            this.bItemUsuarios.Text = "Usuarios";
            this.bItemUsuarios.Click += new System.EventHandler(this.bItemUsuarios_Click);
            // 
            // bItemCorrelativoDoc
            // 
            this.bItemCorrelativoDoc.Image = global::Ralnevex.Properties.Resources.CorrelaDoc;
            this.bItemCorrelativoDoc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCorrelativoDoc.Name = "bItemCorrelativoDoc";
            this.bItemCorrelativoDoc.SubItemsExpandWidth = 14;
            this.bItemCorrelativoDoc.Text = "Correlativo Documentos";
            this.bItemCorrelativoDoc.Click += new System.EventHandler(this.bItemCorrelativoDoc_Click);
            //
            // rbConfiguracion
            // 
            this.rbConfiguracion.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbConfiguracion.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbConfiguracion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbConfiguracion.ContainerControlProcessDialogKey = true;
            this.rbConfiguracion.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbConfiguracion.DragDropSupport = true;
            this.rbConfiguracion.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbConfiguracion.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemSistema,
            this.bItemCorreo});
            this.rbConfiguracion.Location = new System.Drawing.Point(4, 0);
            this.rbConfiguracion.Margin = new System.Windows.Forms.Padding(4);
            this.rbConfiguracion.Name = "rbConfiguracion";
            this.rbConfiguracion.Size = new System.Drawing.Size(193, 124);
            this.rbConfiguracion.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbConfiguracion.TabIndex = 6;
            this.rbConfiguracion.Text = "Configuraciones";
            this.rbConfiguracion.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbConfiguracion.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbConfiguracion.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemSistema
            // 
            this.bItemSistema.Image = global::Ralnevex.Properties.Resources.ConfigSystem;
            this.bItemSistema.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemSistema.Name = "bItemSistema";
            this.bItemSistema.SubItemsExpandWidth = 14;
            this.bItemSistema.Text = "Sistema";
            this.bItemSistema.Click += new System.EventHandler(this.bItemSistema_Click);
            // 
            // bItemCorreo
            // 
            this.bItemCorreo.Image = global::Ralnevex.Properties.Resources.MailConfigure;
            this.bItemCorreo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCorreo.Name = "bItemCorreo";
            this.bItemCorreo.SubItemsExpandWidth = 14;
            this.bItemCorreo.Text = "Correo de Envío";
            this.bItemCorreo.Click += new System.EventHandler(this.bItemCorreo_Click);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel7.Controls.Add(this.rbImportHerram);
            this.ribbonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel7.Location = new System.Drawing.Point(0, 65);
            this.ribbonPanel7.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel7.Name = "ribbonPanel7";
            this.ribbonPanel7.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel7.Size = new System.Drawing.Size(1325, 128);
            // 
            // 
            // 
            this.ribbonPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel7.TabIndex = 7;
            this.ribbonPanel7.Visible = false;
            // 
            // rbImportHerram
            // 
            this.rbImportHerram.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbImportHerram.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbImportHerram.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbImportHerram.ContainerControlProcessDialogKey = true;
            this.rbImportHerram.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbImportHerram.DragDropSupport = true;
            this.rbImportHerram.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbImportHerram.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemImportExcel,
            this.btemImportClieProv,
            this.bItemNewProdAddStock});
            this.rbImportHerram.Location = new System.Drawing.Point(4, 0);
            this.rbImportHerram.Margin = new System.Windows.Forms.Padding(4);
            this.rbImportHerram.Name = "rbImportHerram";
            this.rbImportHerram.Size = new System.Drawing.Size(345, 124);
            this.rbImportHerram.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbImportHerram.TabIndex = 4;
            this.rbImportHerram.Text = "Importar";
            this.rbImportHerram.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbImportHerram.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbImportHerram.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemImportExcel
            // 
            this.bItemImportExcel.Image = ((System.Drawing.Image)(resources.GetObject("bItemImportExcel.Image")));
            this.bItemImportExcel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemImportExcel.Name = "bItemImportExcel";
            this.bItemImportExcel.SubItemsExpandWidth = 14;
            this.bItemImportExcel.Text = "Importar Desde Excel";
            this.bItemImportExcel.Click += new System.EventHandler(this.bItemImportExcel_Click);
            // 
            // btemImportClieProv
            // 
            this.btemImportClieProv.Image = ((System.Drawing.Image)(resources.GetObject("btemImportClieProv.Image")));
            this.btemImportClieProv.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btemImportClieProv.Name = "btemImportClieProv";
            this.btemImportClieProv.SubItemsExpandWidth = 14;
            this.btemImportClieProv.Text = "Importar Clientes";
            this.btemImportClieProv.Click += new System.EventHandler(this.btemImportClieProv_Click);
            // 
            // bItemNewProdAddStock
            // 
            this.bItemNewProdAddStock.Image = ((System.Drawing.Image)(resources.GetObject("bItemNewProdAddStock.Image")));
            this.bItemNewProdAddStock.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemNewProdAddStock.Name = "bItemNewProdAddStock";
            this.bItemNewProdAddStock.SubItemsExpandWidth = 14;
            this.bItemNewProdAddStock.Text = "Importar Nuevos Productos y Stock";
            this.bItemNewProdAddStock.Click += new System.EventHandler(this.bItemNewProdAddStock_Click);
            //
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel5.Controls.Add(this.rbRepGerenciales);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 65);
            this.ribbonPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel5.Size = new System.Drawing.Size(1325, 128);
            // 
            // 
            // 
            this.ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel5.TabIndex = 10;
            this.ribbonPanel5.Visible = false;
            // 
            // rbRepGerenciales
            // 
            this.rbRepGerenciales.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbRepGerenciales.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbRepGerenciales.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbRepGerenciales.ContainerControlProcessDialogKey = true;
            this.rbRepGerenciales.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbRepGerenciales.DragDropSupport = true;
            this.rbRepGerenciales.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbRepGerenciales.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemRepUtilVentas,
            this.bItemRepResuMensual});
            this.rbRepGerenciales.Location = new System.Drawing.Point(4, 0);
            this.rbRepGerenciales.Margin = new System.Windows.Forms.Padding(4);
            this.rbRepGerenciales.Name = "rbRepGerenciales";
            this.rbRepGerenciales.Size = new System.Drawing.Size(193, 124);
            this.rbRepGerenciales.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbRepGerenciales.TabIndex = 15;
            this.rbRepGerenciales.Text = "Gerenciales";
            this.rbRepGerenciales.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbRepGerenciales.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbRepGerenciales.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemRepUtilVentas
            // 
            this.bItemRepUtilVentas.Image = global::Ralnevex.Properties.Resources.ChartColumn;
            this.bItemRepUtilVentas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepUtilVentas.Name = "bItemRepUtilVentas";
            this.bItemRepUtilVentas.SubItemsExpandWidth = 14;
            this.bItemRepUtilVentas.Text = "Utilidades por Ventas";
            this.bItemRepUtilVentas.Click += new System.EventHandler(this.bItemRepUtilVentas_Click);
            // 
            // bItemRepResuMensual
            // 
            this.bItemRepResuMensual.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemRepResuMensual.Image = global::Ralnevex.Properties.Resources.Balance;
            this.bItemRepResuMensual.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemRepResuMensual.Name = "bItemRepResuMensual";
            this.bItemRepResuMensual.SubItemsExpandWidth = 14;
            this.bItemRepResuMensual.Text = "Resumen Mensual";
            this.bItemRepResuMensual.Click += new System.EventHandler(this.bItemRepResuMensual_Click);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel6.Controls.Add(this.rbEmpresa);
            this.ribbonPanel6.Controls.Add(this.rbTipos);
            this.ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel6.Location = new System.Drawing.Point(0, 65);
            this.ribbonPanel6.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel6.Size = new System.Drawing.Size(1325, 128);
            // 
            // 
            // 
            this.ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.TabIndex = 6;
            this.ribbonPanel6.Visible = false;
            // 
            // rbEmpresa
            // 
            this.rbEmpresa.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbEmpresa.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbEmpresa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbEmpresa.ContainerControlProcessDialogKey = true;
            this.rbEmpresa.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbEmpresa.DragDropSupport = true;
            this.rbEmpresa.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbEmpresa.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemDocumentos,
            this.bItemEstablec});
            this.rbEmpresa.Location = new System.Drawing.Point(291, 0);
            this.rbEmpresa.Margin = new System.Windows.Forms.Padding(4);
            this.rbEmpresa.Name = "rbEmpresa";
            this.rbEmpresa.Size = new System.Drawing.Size(223, 124);
            this.rbEmpresa.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbEmpresa.TabIndex = 6;
            this.rbEmpresa.Text = "Empresa";
            this.rbEmpresa.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbEmpresa.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbEmpresa.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemDocumentos
            // 
            this.bItemDocumentos.Image = global::Ralnevex.Properties.Resources.ControlFichas;
            this.bItemDocumentos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemDocumentos.Name = "bItemDocumentos";
            this.bItemDocumentos.SubItemsExpandWidth = 14;
            this.bItemDocumentos.Text = "Documentos";
            this.bItemDocumentos.Click += new System.EventHandler(this.bItemDocumentos_Click);
            // 
            // bItemEstablec
            // 
            this.bItemEstablec.Image = global::Ralnevex.Properties.Resources.House;
            this.bItemEstablec.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemEstablec.Name = "bItemEstablec";
            this.bItemEstablec.SubItemsExpandWidth = 14;
            this.bItemEstablec.Text = "Establecimientos";
            this.bItemEstablec.Click += new System.EventHandler(this.bItemEstablec_Click);
            // 
            // rbTipos
            // 
            this.rbTipos.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbTipos.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbTipos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbTipos.ContainerControlProcessDialogKey = true;
            this.rbTipos.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbTipos.DragDropSupport = true;
            this.rbTipos.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbTipos.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemConceptoOpe,
            this.bItemCajaBancos,
            this.bItemTipoTarj});
            this.rbTipos.Location = new System.Drawing.Point(4, 0);
            this.rbTipos.Margin = new System.Windows.Forms.Padding(4);
            this.rbTipos.Name = "rbTipos";
            this.rbTipos.Size = new System.Drawing.Size(287, 124);
            this.rbTipos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbTipos.TabIndex = 5;
            this.rbTipos.Text = "Tipos";
            this.rbTipos.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbTipos.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbTipos.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemConceptoOpe
            // 
            this.bItemConceptoOpe.Image = global::Ralnevex.Properties.Resources.Conceptos;
            this.bItemConceptoOpe.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemConceptoOpe.Name = "bItemConceptoOpe";
            this.bItemConceptoOpe.SubItemsExpandWidth = 14;
            this.bItemConceptoOpe.Text = "Conceptos de Operación";
            this.bItemConceptoOpe.Click += new System.EventHandler(this.bItemConceptoOpe_Click);
            // 
            // bItemCajaBancos
            // 
            this.bItemCajaBancos.Image = ((System.Drawing.Image)(resources.GetObject("bItemCajaBancos.Image")));
            this.bItemCajaBancos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemCajaBancos.Name = "bItemCajaBancos";
            this.bItemCajaBancos.SubItemsExpandWidth = 14;
            this.bItemCajaBancos.Text = "Caja/Cuentas";
            this.bItemCajaBancos.Click += new System.EventHandler(this.bItemCajaBancos_Click);
            // 
            // bItemTipoTarj
            // 
            this.bItemTipoTarj.Image = global::Ralnevex.Properties.Resources.TipoTarj;
            this.bItemTipoTarj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemTipoTarj.Name = "bItemTipoTarj";
            this.bItemTipoTarj.SubItemsExpandWidth = 14;
            this.bItemTipoTarj.Text = "Tipos de Tarjetas ";
            //
            // ribbonPanel9
            // 
            this.ribbonPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonPanel9.Controls.Add(this.rbProdMant);
            this.ribbonPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel9.Location = new System.Drawing.Point(0, 65);
            this.ribbonPanel9.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonPanel9.Name = "ribbonPanel9";
            this.ribbonPanel9.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.ribbonPanel9.Size = new System.Drawing.Size(1325, 128);
            // 
            // 
            // 
            this.ribbonPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel9.TabIndex = 9;
            this.ribbonPanel9.Visible = false;
            // 
            // rbProdMant
            // 
            this.rbProdMant.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbProdMant.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbProdMant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbProdMant.ContainerControlProcessDialogKey = true;
            this.rbProdMant.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbProdMant.DragDropSupport = true;
            this.rbProdMant.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbProdMant.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemMantProductos,
            this.bItemPromociones,
            this.bItemProveedores});
            this.rbProdMant.Location = new System.Drawing.Point(4, 0);
            this.rbProdMant.Margin = new System.Windows.Forms.Padding(4);
            this.rbProdMant.Name = "rbProdMant";
            this.rbProdMant.Size = new System.Drawing.Size(287, 124);
            this.rbProdMant.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rbProdMant.TabIndex = 5;
            this.rbProdMant.Text = "Productos";
            this.rbProdMant.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbProdMant.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbProdMant.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // bItemMantProductos
            // 
            this.bItemMantProductos.Image = global::Ralnevex.Properties.Resources.MantProd;
            this.bItemMantProductos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemMantProductos.Name = "bItemMantProductos";
            this.bItemMantProductos.SubItemsExpandWidth = 14;
            this.bItemMantProductos.Text = "Productos";
            this.bItemMantProductos.Click += new System.EventHandler(this.bItemMantProductos_Click);
            // 
            // bItemPromociones
            // 
            this.bItemPromociones.Image = global::Ralnevex.Properties.Resources.Lineas;
            this.bItemPromociones.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemPromociones.Name = "bItemPromociones";
            this.bItemPromociones.SubItemsExpandWidth = 14;
            this.bItemPromociones.Text = "Promociones";
            this.bItemPromociones.Click += new System.EventHandler(this.bItemPromociones_Click);
            // 
            // bItemProveedores
            // 
            this.bItemProveedores.Image = global::Ralnevex.Properties.Resources.ResellerProgramm;
            this.bItemProveedores.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bItemProveedores.Name = "bItemProveedores";
            this.bItemProveedores.SubItemsExpandWidth = 14;
            this.bItemProveedores.Text = "Provedores";
            this.bItemProveedores.Click += new System.EventHandler(this.bItemProveedores_Click);
            // 
            // applicationButton1
            // 
            this.applicationButton1.AutoExpandOnClick = true;
            this.applicationButton1.CanCustomize = false;
            this.applicationButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.applicationButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.applicationButton1.ImagePaddingHorizontal = 0;
            this.applicationButton1.ImagePaddingVertical = 0;
            this.applicationButton1.Name = "applicationButton1";
            this.applicationButton1.ShowSubItems = false;
            this.applicationButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.applicationButton1.Text = "Opciones";
            // 
            // itemContainer1
            // 
            // 
            // 
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer4});
            // 
            // 
            // 
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer2
            // 
            // 
            // 
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3,
            this.galleryContainer1});
            // 
            // 
            // 
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer3
            // 
            // 
            // 
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bItemCambiarPass,
            this.bItemCambiarAlmacen,
            this.labelItem1,
            this.comboBoxItemStyle,
            this.bItemAgenda,
            this.bItemSQL});
            // 
            // 
            // 
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            // bItemCambiarPass
            // 
            this.bItemCambiarPass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemCambiarPass.Name = "bItemCambiarPass";
            this.bItemCambiarPass.SubItemsExpandWidth = 24;
            this.bItemCambiarPass.Text = "Cambiar Contraseña";
            this.bItemCambiarPass.Click += new System.EventHandler(this.bItemCambiarPass_Click);
            //
            // bItemCambiarAlmacen
            // 
            this.bItemCambiarAlmacen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemCambiarAlmacen.Name = "bItemCambiarAlmacen";
            this.bItemCambiarAlmacen.SubItemsExpandWidth = 24;
            this.bItemCambiarAlmacen.Text = "Cambiar de Almacen";
            this.bItemCambiarAlmacen.Click += new System.EventHandler(this.bItemCambiarAlmacen_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Cambiar de Estilo";
            // 
            // comboBoxItemStyle
            // 
            this.comboBoxItemStyle.ComboWidth = 150;
            this.comboBoxItemStyle.DropDownHeight = 106;
            this.comboBoxItemStyle.ItemHeight = 14;
            this.comboBoxItemStyle.Name = "comboBoxItemStyle";
            this.comboBoxItemStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxItemStyle_SelectedIndexChanged);
            // 
            // bItemAgenda
            // 
            this.bItemAgenda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemAgenda.Name = "bItemAgenda";
            this.bItemAgenda.SubItemsExpandWidth = 24;
            this.bItemAgenda.Text = "Recordatorios";
            this.bItemAgenda.Click += new System.EventHandler(this.bItemAgenda_Click);
            // 
            // bItemSQL
            // 
            this.bItemSQL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bItemSQL.Name = "bItemSQL";
            this.bItemSQL.SubItemsExpandWidth = 24;
            this.bItemSQL.Text = "Querys";
            this.bItemSQL.Click += new System.EventHandler(this.bItemSQL_Click);
            // 
            // galleryContainer1
            // 
            // 
            // 
            // 
            this.galleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer1.EnableGalleryPopup = false;
            this.galleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer1.MultiLine = false;
            this.galleryContainer1.Name = "galleryContainer1";
            this.galleryContainer1.PopupUsesStandardScrollbars = false;
            // 
            // 
            // 
            this.galleryContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer4
            // 
            // 
            // 
            // 
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem12,
            this.buttonItem13});
            // 
            // 
            // 
            this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem12
            // 
            this.buttonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem12.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem12.Image")));
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.SubItemsExpandWidth = 24;
            this.buttonItem12.Text = "Opciones";
            // 
            // buttonItem13
            // 
            this.buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem13.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem13.Image")));
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.SubItemsExpandWidth = 24;
            this.buttonItem13.Text = "Salir";
            this.buttonItem13.Click += new System.EventHandler(this.buttonItem13_Click);
            //
            // rTabVentas
            // 
            this.rTabVentas.Name = "rTabVentas";
            this.rTabVentas.Panel = this.ribbonPanel1;
            this.rTabVentas.Text = "VENTAS";
            // 
            // rTabFinanzas
            // 
            this.rTabFinanzas.Checked = true;
            this.rTabFinanzas.Name = "rTabFinanzas";
            this.rTabFinanzas.Panel = this.rbVarios;
            this.rTabFinanzas.Text = "FINANZAS";
            // 
            // rTabCompras
            // 
            this.rTabCompras.Name = "rTabCompras";
            this.rTabCompras.Panel = this.ribbonPanel2;
            this.rTabCompras.Text = "COMPRAS";
            // 
            // rTabAlmacen
            // 
            this.rTabAlmacen.Name = "rTabAlmacen";
            this.rTabAlmacen.Panel = this.ribbonPanel4;
            this.rTabAlmacen.Text = "ALMACEN";
            // 
            // rTabProyectos
            // 
            this.rTabProyectos.Name = "rTabProyectos";
            this.rTabProyectos.Panel = this.ribbonPanel10;
            this.rTabProyectos.Text = "PROYECTOS";
            // 
            // rTabMantenimiento
            // 
            this.rTabMantenimiento.Name = "rTabMantenimiento";
            this.rTabMantenimiento.Panel = this.ribbonPanel9;
            this.rTabMantenimiento.Text = "MANTENIMIENTO";
            // 
            // rTabMaestros
            // 
            this.rTabMaestros.Name = "rTabMaestros";
            this.rTabMaestros.Panel = this.ribbonPanel6;
            this.rTabMaestros.Text = "MAESTROS";
            // 
            // rTabReportes
            // 
            this.rTabReportes.Name = "rTabReportes";
            this.rTabReportes.Panel = this.ribbonPanel5;
            this.rTabReportes.Text = "REPORTES";
            // 
            // rTabHerramientas
            // 
            this.rTabHerramientas.Name = "rTabHerramientas";
            this.rTabHerramientas.Panel = this.ribbonPanel7;
            this.rTabHerramientas.Text = "HERRAMIENTAS";
            // 
            // rTabConfiguracion
            // 
            this.rTabConfiguracion.Name = "rTabConfiguracion";
            this.rTabConfiguracion.Panel = this.ribbonPanel8;
            this.rTabConfiguracion.Text = "CONFIGURACIÓN";
            // 
            // bItemCambiarClave
            // 
            this.bItemCambiarClave.Name = "bItemCambiarClave";
            this.bItemCambiarClave.Text = "Cambiar Clave";
            this.bItemCambiarClave.Click += new System.EventHandler(this.bItemCambiarClave_Click);
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // 
            // bar1
            //
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lbiUsuario,
            this.lbiCaja,
            this.lbiAlmacen,
            this.lbFecha,
            this.lbServer});
            this.bar1.Location = new System.Drawing.Point(5, 494);
            this.bar1.Margin = new System.Windows.Forms.Padding(4);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1305, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // lbiUsuario
            // 
            this.lbiUsuario.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lbiUsuario.BorderType = DevComponents.DotNetBar.eBorderType.Bevel;
            this.lbiUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbiUsuario.ForeColor = System.Drawing.Color.Black;
            this.lbiUsuario.Name = "lbiUsuario";
            this.lbiUsuario.Text = "USUARIO";
            // 
            // lbiCaja
            // 
            this.lbiCaja.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lbiCaja.BorderType = DevComponents.DotNetBar.eBorderType.Bevel;
            this.lbiCaja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbiCaja.ForeColor = System.Drawing.Color.Black;
            this.lbiCaja.Name = "lbiCaja";
            this.lbiCaja.Text = "CAJA";
            // 
            // lbiAlmacen
            // 
            this.lbiAlmacen.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lbiAlmacen.BorderType = DevComponents.DotNetBar.eBorderType.Bevel;
            this.lbiAlmacen.ForeColor = System.Drawing.Color.Black;
            this.lbiAlmacen.Name = "lbiAlmacen";
            this.lbiAlmacen.Text = "ALMACEN";
            // 
            // lbFecha
            // 
            this.lbFecha.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lbFecha.BorderType = DevComponents.DotNetBar.eBorderType.Bevel;
            this.lbFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.ForeColor = System.Drawing.Color.Black;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lbFecha.Text = "FECHA :";
            // 
            // lbServer
            // 
            this.lbServer.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lbServer.BorderType = DevComponents.DotNetBar.eBorderType.Bevel;
            this.lbServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbServer.ForeColor = System.Drawing.Color.Black;
            this.lbServer.Name = "lbServer";
            this.lbServer.SingleLineColor = System.Drawing.Color.Black;
            this.lbServer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3});
            this.lbServer.Text = "SERVER";
            // 
            // labelItem3
            // 
            this.labelItem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem3.ForeColor = System.Drawing.Color.Black;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "                    ";
            // 
            // tabStrip1
            // 
            this.tabStrip1.AutoSelectAttachedControl = true;
            this.tabStrip1.CanReorderTabs = true;
            this.tabStrip1.CloseButtonOnTabsVisible = true;
            this.tabStrip1.CloseButtonVisible = true;
            this.tabStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabStrip1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabStrip1.ForeColor = System.Drawing.Color.Black;
            this.tabStrip1.Location = new System.Drawing.Point(5, 198);
            this.tabStrip1.Margin = new System.Windows.Forms.Padding(4);
            this.tabStrip1.MdiAutoHide = false;
            this.tabStrip1.MdiForm = this;
            this.tabStrip1.MdiTabbedDocuments = true;
            this.tabStrip1.Name = "tabStrip1";
            this.tabStrip1.SelectedTab = this.tabItem1;
            this.tabStrip1.SelectedTabFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.tabStrip1.Size = new System.Drawing.Size(28, 296);
            this.tabStrip1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabStrip1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tabStrip1.TabIndex = 5;
            this.tabStrip1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabStrip1.Tabs.Add(this.tabItem1);
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // styleManager1
            //
            this.styleManager1.ManagerColorTint = System.Drawing.SystemColors.ActiveCaption;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.LimeGreen);

            // 
            // FormPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1315, 524);
            this.Controls.Add(this.tabStrip1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.ribbonControlMenu);
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormPrincipal";
            this.Text = "Sistema de Gestión Empresarial";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormPrincipal_Load);
            this.ribbonControlMenu.ResumeLayout(false);
            this.ribbonControlMenu.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.rbVarios.ResumeLayout(false);
            this.ribbonPanel10.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.ribbonPanel8.ResumeLayout(false);
            this.ribbonPanel7.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.ribbonPanel6.ResumeLayout(false);
            this.ribbonPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();

            this.ResumeLayout(false);
        }
    }
}
