/*
 * Lays out the main MDI window: ribbon tabs and buttons with their click handlers, status bar, and
 * tab strip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TelneVex
{
    public partial class FormPrincipal : Office2007RibbonForm
	{
		/// <summary>
		/// Enables activityTimer with a 100 interval before any control is created.
		/// </summary>
		private void InitializeComponent()
		{
			activityTimer.Tick += new System.EventHandler(activityWorker_Tick);
			activityTimer.Interval = 100;
			activityTimer.Enabled = true;
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelneVex.FormPrincipal));
			ribbonControlMenu = new DevComponents.DotNetBar.RibbonControl();
			ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			rbCaja = new DevComponents.DotNetBar.RibbonBar();
			bItemAperturarCaja = new DevComponents.DotNetBar.ButtonItem();
			bItemCerrarCaja = new DevComponents.DotNetBar.ButtonItem();
			bItemMovimientosCaja = new DevComponents.DotNetBar.ButtonItem();
			bItemCobroDoc = new DevComponents.DotNetBar.ButtonItem();
			bItemTransCtas = new DevComponents.DotNetBar.ButtonItem();
			bItemPagoProveedores = new DevComponents.DotNetBar.ButtonItem();
			bItemPagoNC = new DevComponents.DotNetBar.ButtonItem();
			rbDatos = new DevComponents.DotNetBar.RibbonBar();
			bItemClientesVent = new DevComponents.DotNetBar.ButtonItem();
			rbOptometria = new DevComponents.DotNetBar.RibbonBar();
			bItemBuscarGraduacion = new DevComponents.DotNetBar.ButtonItem();
			rbVentas = new DevComponents.DotNetBar.RibbonBar();
			bItemRegistrarVenta = new DevComponents.DotNetBar.ButtonItem();
			bItemBuscarVentas = new DevComponents.DotNetBar.ButtonItem();
			bItemMensajes = new DevComponents.DotNetBar.ButtonItem();
			bItemFactVentas = new DevComponents.DotNetBar.ButtonItem();
			bItemProformas = new DevComponents.DotNetBar.ButtonItem();
			bItemBuscarProformas = new DevComponents.DotNetBar.ButtonItem();
			buttonItemNC = new DevComponents.DotNetBar.ButtonItem();
			ribbonPanel6 = new DevComponents.DotNetBar.RibbonPanel();
			rbImportHerram = new DevComponents.DotNetBar.RibbonBar();
			bItemImportExcel = new DevComponents.DotNetBar.ButtonItem();
			bItemImporEnti = new DevComponents.DotNetBar.ButtonItem();
			bItemImportAvan = new DevComponents.DotNetBar.ButtonItem();
			bItemExportacionCsv = new DevComponents.DotNetBar.ButtonItem();
			ribbonPanel7 = new DevComponents.DotNetBar.RibbonPanel();
			rbAccesos = new DevComponents.DotNetBar.RibbonBar();
			bItemAccesoPorGrupo = new DevComponents.DotNetBar.ButtonItem();
			bItemAccesoPorUsuario = new DevComponents.DotNetBar.ButtonItem();
			bItemUserCajas = new DevComponents.DotNetBar.ButtonItem();
			rbDatosConfig = new DevComponents.DotNetBar.RibbonBar();
			bItemReporteMovimiento = new DevComponents.DotNetBar.ButtonItem();
			bItemUsuarios = new DevComponents.DotNetBar.ButtonItem();
			bItembackup = new DevComponents.DotNetBar.ButtonItem();
			bItemEmpresa = new DevComponents.DotNetBar.ButtonItem();
			bItemUserAlmacen = new DevComponents.DotNetBar.ButtonItem();
			bItemOptometroAlmacen = new DevComponents.DotNetBar.ButtonItem();
			bItemCorrelativoDoc = new DevComponents.DotNetBar.ButtonItem();
			rbConfiguracion = new DevComponents.DotNetBar.RibbonBar();
			bItemSistema = new DevComponents.DotNetBar.ButtonItem();
			bItemCorreo = new DevComponents.DotNetBar.ButtonItem();
			bItemMaestro = new DevComponents.DotNetBar.ButtonItem();
			bItemConfiguracionImpresora = new DevComponents.DotNetBar.ButtonItem();
			bItemOffline = new DevComponents.DotNetBar.ButtonItem();
			bItemMensajesWhatsApp = new DevComponents.DotNetBar.ButtonItem();
			bItemGraficos = new DevComponents.DotNetBar.ButtonItem();
			bItemGraficosVendedor = new DevComponents.DotNetBar.ButtonItem();
			bItemReporteCobranzaAlmacen = new DevComponents.DotNetBar.ButtonItem();
			ribbonPanel5 = new DevComponents.DotNetBar.RibbonPanel();
			ribbonPanel50 = new DevComponents.DotNetBar.RibbonPanel();
			rbRegistrosClientes = new DevComponents.DotNetBar.RibbonBar();
			bIttenRepClientesVent = new DevComponents.DotNetBar.ButtonItem();
			rbReportAlmacen = new DevComponents.DotNetBar.RibbonBar();
			bItemReportInventario = new DevComponents.DotNetBar.ButtonItem();
			bItemRepNoInventGen = new DevComponents.DotNetBar.ButtonItem();
			bItemRepInvGen = new DevComponents.DotNetBar.ButtonItem();
			bItemRepInvDet = new DevComponents.DotNetBar.ButtonItem();
			bItemRepProductos = new DevComponents.DotNetBar.ButtonItem();
			bItemRepStockProd = new DevComponents.DotNetBar.ButtonItem();
			bItemProdDup = new DevComponents.DotNetBar.ButtonItem();
			bItemComparaInv = new DevComponents.DotNetBar.ButtonItem();
			bItemRepPorMov = new DevComponents.DotNetBar.ButtonItem();
			bItemRepValorizaciones = new DevComponents.DotNetBar.ButtonItem();
			rbReportTesoreria = new DevComponents.DotNetBar.RibbonBar();
			bItemRepCobranza = new DevComponents.DotNetBar.ButtonItem();
			bItemCobranzaClientes = new DevComponents.DotNetBar.ButtonItem();
			bItemRepVentasPend = new DevComponents.DotNetBar.ButtonItem();
			bItemEstadoCuentaCli = new DevComponents.DotNetBar.ButtonItem();
			rbVentasReport = new DevComponents.DotNetBar.RibbonBar();
			rbVentasReportGraf = new DevComponents.DotNetBar.RibbonBar();
			bItemReportVentas = new DevComponents.DotNetBar.ButtonItem();
			bItemRepVentGrad = new DevComponents.DotNetBar.ButtonItem();
			bItemReportProductos = new DevComponents.DotNetBar.ButtonItem();
			bItemRepVentasUtilidades = new DevComponents.DotNetBar.ButtonItem();
			bItemComisiones = new DevComponents.DotNetBar.ButtonItem();
			ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
			rbTesoreriaMant = new DevComponents.DotNetBar.RibbonBar();
			bItemCajaBancos = new DevComponents.DotNetBar.ButtonItem();
			rbUtilesMant = new DevComponents.DotNetBar.RibbonBar();
			bItemTiposOperacion = new DevComponents.DotNetBar.ButtonItem();
			rbDatosMant = new DevComponents.DotNetBar.RibbonBar();
			bItemEspecialistas = new DevComponents.DotNetBar.ButtonItem();
			bItemProveedores = new DevComponents.DotNetBar.ButtonItem();
			bItemAlmacenes = new DevComponents.DotNetBar.ButtonItem();
			bItemDocumentos = new DevComponents.DotNetBar.ButtonItem();
			bItemTipoTarjeta = new DevComponents.DotNetBar.ButtonItem();
			rbProdMant = new DevComponents.DotNetBar.RibbonBar();
			bItemMantProductos = new DevComponents.DotNetBar.ButtonItem();
			bItemMantLunas = new DevComponents.DotNetBar.ButtonItem();
			ribbonPanel8 = new DevComponents.DotNetBar.RibbonPanel();
			ribbonPanel9 = new DevComponents.DotNetBar.RibbonPanel();
			rbFactCompras = new DevComponents.DotNetBar.RibbonBar();
			bItemFactComprasNI = new DevComponents.DotNetBar.ButtonItem();
			bItemFactVarias = new DevComponents.DotNetBar.ButtonItem();
			bItemFactOC = new DevComponents.DotNetBar.ButtonItem();
			bItemConsultaFC = new DevComponents.DotNetBar.ButtonItem();
			rbLogistica = new DevComponents.DotNetBar.RibbonBar();
			bItemOC = new DevComponents.DotNetBar.ButtonItem();
			bItemConsulOC = new DevComponents.DotNetBar.ButtonItem();
			bItemPedidosLunas = new DevComponents.DotNetBar.ButtonItem();
			ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
			rbAlmacenConsulta = new DevComponents.DotNetBar.RibbonBar();
			bItemStockProd = new DevComponents.DotNetBar.ButtonItem();
			rbInventAlm = new DevComponents.DotNetBar.RibbonBar();
			bItemKardex = new DevComponents.DotNetBar.ButtonItem();
			bItemKardexAgrupado = new DevComponents.DotNetBar.ButtonItem();
			bItemAjusteInv = new DevComponents.DotNetBar.ButtonItem();
			bItemAjusteMov = new DevComponents.DotNetBar.ButtonItem();
			rbMovimientosAlm = new DevComponents.DotNetBar.RibbonBar();
			bItemIngresoMerca = new DevComponents.DotNetBar.ButtonItem();
			bItemConsulEntradas = new DevComponents.DotNetBar.ButtonItem();
			bItemSalidaMerca = new DevComponents.DotNetBar.ButtonItem();
			bItemConsulSalidas = new DevComponents.DotNetBar.ButtonItem();
			bItemGuiaRemision = new DevComponents.DotNetBar.ButtonItem();
			ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
			rbCajas = new DevComponents.DotNetBar.RibbonBar();
			bItemCierresCC = new DevComponents.DotNetBar.ButtonItem();
			bItemCajaSaldos = new DevComponents.DotNetBar.ButtonItem();
			applicationButton1 = new DevComponents.DotNetBar.ApplicationButton();
			itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
			bItemCambiarClave = new DevComponents.DotNetBar.ButtonItem();
			bItemAlmacen = new DevComponents.DotNetBar.ButtonItem();
			bItemActivar = new DevComponents.DotNetBar.ButtonItem();
			buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
			labelItem1 = new DevComponents.DotNetBar.LabelItem();
			comboBoxItemStyle = new DevComponents.DotNetBar.ComboBoxItem();
			bItemAgenda = new DevComponents.DotNetBar.ButtonItem();
			bItemAvisos = new DevComponents.DotNetBar.ButtonItem();
			galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
			labelItem4 = new DevComponents.DotNetBar.LabelItem();
			lbItemVersion = new DevComponents.DotNetBar.LabelItem();
			itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
			buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
			buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
			rTabGestion = new DevComponents.DotNetBar.RibbonTabItem();
			rTabMant = new DevComponents.DotNetBar.RibbonTabItem();
			rTabCompras = new DevComponents.DotNetBar.RibbonTabItem();
			rTabAlmacen = new DevComponents.DotNetBar.RibbonTabItem();
			rTabTesoreria = new DevComponents.DotNetBar.RibbonTabItem();
			rTabReportes = new DevComponents.DotNetBar.RibbonTabItem();
			rTabHerramientas = new DevComponents.DotNetBar.RibbonTabItem();
			rTabConfiguracion = new DevComponents.DotNetBar.RibbonTabItem();
			rTabReporteGraf = new DevComponents.DotNetBar.RibbonTabItem();
			styleManager1 = new DevComponents.DotNetBar.StyleManager(components);
			bar1 = new DevComponents.DotNetBar.Bar();
			lbiUsuario = new DevComponents.DotNetBar.LabelItem();
			lbiCaja = new DevComponents.DotNetBar.LabelItem();
			lbiAlmacen = new DevComponents.DotNetBar.LabelItem();
			labelItem2 = new DevComponents.DotNetBar.LabelItem();
			lbFecha = new DevComponents.DotNetBar.LabelItem();
			ExpAccesos = new DevComponents.DotNetBar.ExpandablePanel();
			buttonX1 = new DevComponents.DotNetBar.ButtonX();
			tabStrip1 = new DevComponents.DotNetBar.TabStrip();
			bItemPagosMultiples = new DevComponents.DotNetBar.ButtonItem();
			ribbonControlMenu.SuspendLayout();
			ribbonPanel1.SuspendLayout();
			ribbonPanel6.SuspendLayout();
			ribbonPanel7.SuspendLayout();
			ribbonPanel5.SuspendLayout();
			ribbonPanel50.SuspendLayout();
			ribbonPanel2.SuspendLayout();
			ribbonPanel8.SuspendLayout();
			ribbonPanel9.SuspendLayout();
			ribbonPanel3.SuspendLayout();
			ribbonPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)bar1).BeginInit();
			ExpAccesos.SuspendLayout();
			SuspendLayout();
			// ribbonControlMenu
			ribbonControlMenu.BackColor = System.Drawing.Color.White;
			ribbonControlMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonControlMenu.CaptionVisible = true;
			ribbonControlMenu.Controls.Add(ribbonPanel1);
			ribbonControlMenu.Controls.Add(ribbonPanel2);
			ribbonControlMenu.Controls.Add(ribbonPanel8);
			ribbonControlMenu.Controls.Add(ribbonPanel6);
			ribbonControlMenu.Controls.Add(ribbonPanel7);
			ribbonControlMenu.Controls.Add(ribbonPanel5);
			ribbonControlMenu.Controls.Add(ribbonPanel50);
			ribbonControlMenu.Controls.Add(ribbonPanel3);
			ribbonControlMenu.Controls.Add(ribbonPanel4);
			ribbonControlMenu.Controls.Add(ribbonPanel9);
			ribbonControlMenu.Dock = System.Windows.Forms.DockStyle.Top;
			ribbonControlMenu.ForeColor = System.Drawing.Color.Black;
			ribbonControlMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				applicationButton1,
				rTabGestion,
				rTabMant,
				rTabCompras,
				rTabAlmacen,
				rTabTesoreria,
				rTabReportes,
				rTabHerramientas,
				rTabConfiguracion
			});
			ribbonControlMenu.KeyTipsFont = new System.Drawing.Font("Tahoma", 7f);
			ribbonControlMenu.Location = new System.Drawing.Point(5, 1);
			ribbonControlMenu.Margin = new System.Windows.Forms.Padding(4);
			ribbonControlMenu.Name = "ribbonControlMenu";
			ribbonControlMenu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ribbonControlMenu.Size = new System.Drawing.Size(1343, 190);
			ribbonControlMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonControlMenu.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
			ribbonControlMenu.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
			ribbonControlMenu.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
			ribbonControlMenu.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
			ribbonControlMenu.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
			ribbonControlMenu.SystemText.QatDialogAddButton = "&Add >>";
			ribbonControlMenu.SystemText.QatDialogCancelButton = "Cancel";
			ribbonControlMenu.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
			ribbonControlMenu.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
			ribbonControlMenu.SystemText.QatDialogOkButton = "OK";
			ribbonControlMenu.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
			ribbonControlMenu.SystemText.QatDialogRemoveButton = "&Remove";
			ribbonControlMenu.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
			ribbonControlMenu.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
			ribbonControlMenu.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
			ribbonControlMenu.TabGroupHeight = 14;
			ribbonControlMenu.TabIndex = 0;
			ribbonControlMenu.Text = "ribbonControl1";
			// ribbonPanel1
			ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel1.Controls.Add(rbCaja);
			ribbonPanel1.Controls.Add(rbDatos);
			ribbonPanel1.Controls.Add(rbOptometria);
			ribbonPanel1.Controls.Add(rbVentas);
			ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel1.Location = new System.Drawing.Point(0, 53);
			ribbonPanel1.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel1.Name = "ribbonPanel1";
			ribbonPanel1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel1.Size = new System.Drawing.Size(1343, 134);
			ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel1.TabIndex = 1;
			// rbCaja
			rbCaja.AutoOverflowEnabled = true;
			rbCaja.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCaja.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCaja.ContainerControlProcessDialogKey = true;
			rbCaja.Dock = System.Windows.Forms.DockStyle.Left;
			rbCaja.DragDropSupport = true;
			rbCaja.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbCaja.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemAperturarCaja,
				bItemCerrarCaja,
				bItemMovimientosCaja,
				bItemCobroDoc,
				bItemTransCtas,
				bItemPagoProveedores,
				bItemPagoNC
			});
			rbCaja.Location = new System.Drawing.Point(719, 0);
			rbCaja.Margin = new System.Windows.Forms.Padding(4);
			rbCaja.Name = "rbCaja";
			rbCaja.Size = new System.Drawing.Size(641, 131);
			rbCaja.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbCaja.TabIndex = 7;
			rbCaja.Text = "Caja";
			rbCaja.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCaja.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCaja.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemAperturarCaja
			bItemAperturarCaja.Image = global::TelneVex.Properties.Resources.CashRegister;
			bItemAperturarCaja.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemAperturarCaja.Name = "bItemAperturarCaja";
			bItemAperturarCaja.SubItemsExpandWidth = 14;
			bItemAperturarCaja.Text = "Apertura";
			bItemAperturarCaja.Click += new System.EventHandler(bItemAperturarCaja_Click);
			// bItemCerrarCaja
			bItemCerrarCaja.Image = global::TelneVex.Properties.Resources.CashTerminal;
			bItemCerrarCaja.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemCerrarCaja.Name = "bItemCerrarCaja";
			bItemCerrarCaja.SubItemsExpandWidth = 14;
			bItemCerrarCaja.Text = "Cierre";
			bItemCerrarCaja.Click += new System.EventHandler(bItemCerrarCaja_Click);
			// bItemMovimientosCaja
			bItemMovimientosCaja.Image = global::TelneVex.Properties.Resources.Coins;
			bItemMovimientosCaja.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemMovimientosCaja.Name = "bItemMovimientosCaja";
			bItemMovimientosCaja.SubItemsExpandWidth = 14;
			bItemMovimientosCaja.Text = "Movimientos";
			bItemMovimientosCaja.Click += new System.EventHandler(bItemMovimientos_Click);
			// bItemCobroDoc
			bItemCobroDoc.Image = global::TelneVex.Properties.Resources.CoinsInHand32;
			bItemCobroDoc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemCobroDoc.Name = "bItemCobroDoc";
			bItemCobroDoc.SubItemsExpandWidth = 14;
			bItemCobroDoc.Text = "Cobro de Ventas";
			bItemCobroDoc.Click += new System.EventHandler(bItemCobroDoc_Click);
			// bItemTransCtas
			bItemTransCtas.Image = global::TelneVex.Properties.Resources.Movimientos;
			bItemTransCtas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemTransCtas.Name = "bItemTransCtas";
			bItemTransCtas.SubItemsExpandWidth = 14;
			bItemTransCtas.Text = "Transferencias entre cuentas";
			bItemTransCtas.Click += new System.EventHandler(bItemTransCtas_Click);
			// bItemPagoProveedores
			bItemPagoProveedores.Image = global::TelneVex.Properties.Resources.Ceo;
			bItemPagoProveedores.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemPagoProveedores.Name = "bItemPagoProveedores";
			bItemPagoProveedores.SubItemsExpandWidth = 14;
			bItemPagoProveedores.Text = "Pago a Proveedores";
			bItemPagoProveedores.Click += new System.EventHandler(bItemPagoProveedores_Click);
			// bItemPagoNC
			bItemPagoNC.Image = global::TelneVex.Properties.Resources.Invoice;
			bItemPagoNC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemPagoNC.Name = "bItemPagoNC";
			bItemPagoNC.SubItemsExpandWidth = 14;
			bItemPagoNC.Text = "Rebajar Notas de Crédito";
			bItemPagoNC.Click += new System.EventHandler(bItemPagoNC_Click);
			// rbDatos
			rbDatos.AutoOverflowEnabled = true;
			rbDatos.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatos.ContainerControlProcessDialogKey = true;
			rbDatos.Dock = System.Windows.Forms.DockStyle.Left;
			rbDatos.DragDropSupport = true;
			rbDatos.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbDatos.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemClientesVent
			});
			rbDatos.Location = new System.Drawing.Point(608, 0);
			rbDatos.Margin = new System.Windows.Forms.Padding(4);
			rbDatos.Name = "rbDatos";
			rbDatos.Size = new System.Drawing.Size(111, 131);
			rbDatos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbDatos.TabIndex = 6;
			rbDatos.Text = "Datos";
			rbDatos.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatos.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatos.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemClientesVent
			bItemClientesVent.Image = global::TelneVex.Properties.Resources.agt_forum;
			bItemClientesVent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemClientesVent.Name = "bItemClientesVent";
			bItemClientesVent.SubItemsExpandWidth = 14;
			bItemClientesVent.Text = "Clientes";
			bItemClientesVent.Click += new System.EventHandler(bItemClientesVent_Click);
			// rbOptometria
			rbOptometria.AutoOverflowEnabled = true;
			rbOptometria.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbOptometria.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbOptometria.ContainerControlProcessDialogKey = true;
			rbOptometria.Dock = System.Windows.Forms.DockStyle.Left;
			rbOptometria.DragDropSupport = true;
			rbOptometria.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbOptometria.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemBuscarGraduacion
			});
			rbOptometria.Location = new System.Drawing.Point(412, 0);
			rbOptometria.Margin = new System.Windows.Forms.Padding(4);
			rbOptometria.Name = "rbOptometria";
			rbOptometria.Size = new System.Drawing.Size(196, 131);
			rbOptometria.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbOptometria.TabIndex = 2;
			rbOptometria.Text = "Optometria";
			rbOptometria.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbOptometria.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbOptometria.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemBuscarGraduacion
			bItemBuscarGraduacion.Image = global::TelneVex.Properties.Resources.Search_32xc;
			bItemBuscarGraduacion.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemBuscarGraduacion.Name = "bItemBuscarGraduacion";
			bItemBuscarGraduacion.SubItemsExpandWidth = 14;
			bItemBuscarGraduacion.Text = "Buscar Prescripciones";
			bItemBuscarGraduacion.Click += new System.EventHandler(bItemBuscarGraduacion_Click);
			// rbVentas
			rbVentas.AutoOverflowEnabled = true;
			rbVentas.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentas.ContainerControlProcessDialogKey = true;
			rbVentas.Dock = System.Windows.Forms.DockStyle.Left;
			rbVentas.DragDropSupport = true;
			rbVentas.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbVentas.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemRegistrarVenta,
				bItemBuscarVentas,
				bItemFactVentas,
				bItemProformas,
				buttonItemNC
			});
			rbVentas.Location = new System.Drawing.Point(4, 0);
			rbVentas.Margin = new System.Windows.Forms.Padding(4);
			rbVentas.Name = "rbVentas";
			rbVentas.Size = new System.Drawing.Size(408, 131);
			rbVentas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbVentas.TabIndex = 1;
			rbVentas.Text = "Atención al Cliente";
			rbVentas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentas.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentas.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemRegistrarVenta
			bItemRegistrarVenta.Image = global::TelneVex.Properties.Resources.Cartred32;
			bItemRegistrarVenta.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemRegistrarVenta.Name = "bItemRegistrarVenta";
			bItemRegistrarVenta.SubItemsExpandWidth = 14;
			bItemRegistrarVenta.Text = "Venta";
			bItemRegistrarVenta.Click += new System.EventHandler(bItemRegistrarVenta_Click);
			// bItemBuscarVentas
			bItemBuscarVentas.Image = global::TelneVex.Properties.Resources.SearchRed;
			bItemBuscarVentas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemBuscarVentas.Name = "bItemBuscarVentas";
			bItemBuscarVentas.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemMensajes
			});
			bItemBuscarVentas.SubItemsExpandWidth = 14;
			bItemBuscarVentas.Text = "Buscar Ventas";
			bItemBuscarVentas.Click += new System.EventHandler(bItemBuscarVentas_Click);
			// bItemMensajes
			bItemMensajes.Image = global::TelneVex.Properties.Resources.find;
			bItemMensajes.Name = "bItemMensajes";
			bItemMensajes.Text = "Mensajes";
			bItemMensajes.Click += new System.EventHandler(bItemMensajes_Click);
			// bItemFactVentas
			bItemFactVentas.Image = global::TelneVex.Properties.Resources.Facturacion;
			bItemFactVentas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemFactVentas.Name = "bItemFactVentas";
			bItemFactVentas.SubItemsExpandWidth = 14;
			bItemFactVentas.Text = "Facturacion de Ventas";
			bItemFactVentas.Click += new System.EventHandler(bItemFactVentas_Click);
			// bItemProformas
			bItemProformas.Image = global::TelneVex.Properties.Resources.DocumentEditing;
			bItemProformas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemProformas.Name = "bItemProformas";
			bItemProformas.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemBuscarProformas
			});
			bItemProformas.SubItemsExpandWidth = 14;
			bItemProformas.Text = "Cotizacion";
			bItemProformas.Click += new System.EventHandler(bItemProformas_Click);
			// bItemBuscarProformas
			bItemBuscarProformas.Image = global::TelneVex.Properties.Resources.find;
			bItemBuscarProformas.Name = "bItemBuscarProformas";
			bItemBuscarProformas.Text = "Buscar Cotizacion";
			bItemBuscarProformas.Click += new System.EventHandler(bItemBuscarProformas_Click);
			// buttonItemNC
			buttonItemNC.Image = global::TelneVex.Properties.Resources.Edit;
			buttonItemNC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			buttonItemNC.Name = "buttonItemNC";
			buttonItemNC.SubItemsExpandWidth = 14;
			buttonItemNC.Text = "Notas de Anulacion";
			buttonItemNC.Click += new System.EventHandler(buttonItemNC_Click);
			// ribbonPanel6
			ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel6.Controls.Add(rbImportHerram);
			ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel6.Location = new System.Drawing.Point(0, 65);
			ribbonPanel6.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel6.Name = "ribbonPanel6";
			ribbonPanel6.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel6.Size = new System.Drawing.Size(1364, 121);
			ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel6.TabIndex = 6;
			ribbonPanel6.Visible = false;
			// rbImportHerram
			rbImportHerram.AutoOverflowEnabled = true;
			rbImportHerram.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbImportHerram.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbImportHerram.ContainerControlProcessDialogKey = true;
			rbImportHerram.Dock = System.Windows.Forms.DockStyle.Left;
			rbImportHerram.DragDropSupport = true;
			rbImportHerram.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbImportHerram.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemImportExcel,
				bItemImporEnti,
				bItemImportAvan,
				bItemExportacionCsv
			});
			rbImportHerram.Location = new System.Drawing.Point(4, 0);
			rbImportHerram.Margin = new System.Windows.Forms.Padding(4);
			rbImportHerram.Name = "rbImportHerram";
			rbImportHerram.Size = new System.Drawing.Size(289, 118);
			rbImportHerram.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbImportHerram.TabIndex = 3;
			rbImportHerram.Text = "Importar";
			rbImportHerram.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbImportHerram.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbImportHerram.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemImportExcel
			bItemImportExcel.Image = global::TelneVex.Properties.Resources.Table_Excel;
			bItemImportExcel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemImportExcel.Name = "bItemImportExcel";
			bItemImportExcel.SubItemsExpandWidth = 14;
			bItemImportExcel.Text = "Importar Desde Excel";
			bItemImportExcel.Click += new System.EventHandler(bItemImportExcel_Click);
			// bItemImporEnti
			bItemImporEnti.Image = global::TelneVex.Properties.Resources.Table_Excel;
			bItemImporEnti.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemImporEnti.Name = "bItemImporEnti";
			bItemImporEnti.SubItemsExpandWidth = 14;
			bItemImporEnti.Text = "Importar Entidades";
			bItemImporEnti.Click += new System.EventHandler(bItemImporEnti_Click);
			// bItemExportacionCsv
			bItemExportacionCsv.Image = global::TelneVex.Properties.Resources.csv_32;
			bItemExportacionCsv.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemExportacionCsv.Name = "bItemExportacionCsv";
			bItemExportacionCsv.SubItemsExpandWidth = 14;
			bItemExportacionCsv.Text = "Exportación CSV";
			bItemExportacionCsv.Click += new System.EventHandler(bItemExportacionCsv_Click);
			// bItemImportAvan
			bItemImportAvan.Image = global::TelneVex.Properties.Resources.Table_Excel;
			bItemImportAvan.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemImportAvan.Name = "bItemImportAvan";
			bItemImportAvan.SubItemsExpandWidth = 14;
			bItemImportAvan.Text = "Importación Avanzada";
			bItemImportAvan.Click += new System.EventHandler(bItemImportAvan_Click);
			// ribbonPanel7
			ribbonPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel7.Controls.Add(rbAccesos);
			ribbonPanel7.Controls.Add(rbDatosConfig);
			ribbonPanel7.Controls.Add(rbConfiguracion);
			ribbonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel7.Location = new System.Drawing.Point(0, 65);
			ribbonPanel7.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel7.Name = "ribbonPanel7";
			ribbonPanel7.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel7.Size = new System.Drawing.Size(1364, 121);
			ribbonPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel7.TabIndex = 7;
			ribbonPanel7.Visible = false;
			// rbAccesos
			rbAccesos.AutoOverflowEnabled = true;
			rbAccesos.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAccesos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAccesos.ContainerControlProcessDialogKey = true;
			rbAccesos.Dock = System.Windows.Forms.DockStyle.Left;
			rbAccesos.DragDropSupport = true;
			rbAccesos.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbAccesos.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemAccesoPorGrupo,
				bItemAccesoPorUsuario,
				bItemUserCajas
			});
			rbAccesos.Location = new System.Drawing.Point(608, 0);
			rbAccesos.Margin = new System.Windows.Forms.Padding(4);
			rbAccesos.Name = "rbAccesos";
			rbAccesos.Size = new System.Drawing.Size(327, 118);
			rbAccesos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbAccesos.TabIndex = 6;
			rbAccesos.Text = "Accesos";
			rbAccesos.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAccesos.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAccesos.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemAccesoPorGrupo
			bItemAccesoPorGrupo.Image = global::TelneVex.Properties.Resources.AccesoPorGrupo;
			bItemAccesoPorGrupo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemAccesoPorGrupo.Name = "bItemAccesoPorGrupo";
			bItemAccesoPorGrupo.SubItemsExpandWidth = 14;
			bItemAccesoPorGrupo.Text = "Acceso por Grupos";
			bItemAccesoPorGrupo.Click += new System.EventHandler(bItemAccesoPorGrupo_Click);
			// bItemAccesoPorUsuario
			bItemAccesoPorUsuario.Image = global::TelneVex.Properties.Resources.AccesoUser;
			bItemAccesoPorUsuario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemAccesoPorUsuario.Name = "bItemAccesoPorUsuario";
			bItemAccesoPorUsuario.SubItemsExpandWidth = 14;
			bItemAccesoPorUsuario.Text = "Acesso por Usuarios";
			bItemAccesoPorUsuario.Click += new System.EventHandler(bItemAccesoPorUsuario_Click);
			// bItemUserCajas
			bItemUserCajas.Image = global::TelneVex.Properties.Resources.userCaja;
			bItemUserCajas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemUserCajas.Name = "bItemUserCajas";
			bItemUserCajas.SubItemsExpandWidth = 14;
			bItemUserCajas.Text = "Usuarios con Cajas";
			bItemUserCajas.Click += new System.EventHandler(bItemUserCajas_Click);
			// rbDatosConfig
			rbDatosConfig.AutoOverflowEnabled = true;
			rbDatosConfig.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosConfig.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosConfig.ContainerControlProcessDialogKey = true;
			rbDatosConfig.Dock = System.Windows.Forms.DockStyle.Left;
			rbDatosConfig.DragDropSupport = true;
			rbDatosConfig.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbDatosConfig.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemUsuarios,
				bItemEmpresa,
				bItemUserAlmacen,
				bItemOptometroAlmacen,
				bItemCorrelativoDoc,
				bItembackup
			});
			rbDatosConfig.Location = new System.Drawing.Point(260, 0);
			rbDatosConfig.Margin = new System.Windows.Forms.Padding(4);
			rbDatosConfig.Name = "rbDatosConfig";
			rbDatosConfig.Size = new System.Drawing.Size(348, 118);
			rbDatosConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbDatosConfig.TabIndex = 5;
			rbDatosConfig.Text = "Datos";
			rbDatosConfig.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosConfig.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosConfig.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemUsuarios
			bItemUsuarios.Image = global::TelneVex.Properties.Resources.user_32;
			bItemUsuarios.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemUsuarios.Name = "bItemUsuarios";
			bItemUsuarios.SubItemsExpandWidth = 14;
			bItemUsuarios.Text = "Usuarios";
			bItemUsuarios.Click += new System.EventHandler(bItemUsuarios_Click);
			// bItembackup
			bItembackup.Image = global::TelneVex.Properties.Resources.UserComment;
			bItembackup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItembackup.Name = "bItemAdjuntarGraduacionCliente";
			bItembackup.SubItemsExpandWidth = 14;
			bItembackup.Text = "Adjuntar graduación";
			bItembackup.Click += new System.EventHandler(bItemBackup_Click);
			bItembackup.Visible = false;
			// bItemEmpresa
			bItemEmpresa.Image = global::TelneVex.Properties.Resources.HomePage;
			bItemEmpresa.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemEmpresa.Name = "bItemEmpresa";
			bItemEmpresa.SubItemsExpandWidth = 14;
			bItemEmpresa.Text = "Empresa";
			bItemEmpresa.Click += new System.EventHandler(bItemEmpresa_Click);
			// bItemUserAlmacen
			bItemUserAlmacen.Image = global::TelneVex.Properties.Resources.UserComment;
			bItemUserAlmacen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemUserAlmacen.Name = "bItemUserAlmacen";
			bItemUserAlmacen.SubItemsExpandWidth = 14;
			bItemUserAlmacen.Text = "Usuarios con Almacenes";
			bItemUserAlmacen.Click += new System.EventHandler(bItemUserAlmacen_Click);
			// bItemOptometroAlmacen
			bItemOptometroAlmacen.Image = global::TelneVex.Properties.Resources.UserComment;
			bItemOptometroAlmacen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemOptometroAlmacen.Name = "bItemOptometroAlmacen";
			bItemOptometroAlmacen.SubItemsExpandWidth = 14;
			bItemOptometroAlmacen.Text = "Optometros con Almacenes";
			bItemOptometroAlmacen.Click += new System.EventHandler(bItemOptometroAlmacen_Click);
			bItemOptometroAlmacen.Visible = false;
			// bItemCorrelativoDoc
			bItemCorrelativoDoc.Image = global::TelneVex.Properties.Resources.ConfigDoc;
			bItemCorrelativoDoc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemCorrelativoDoc.Name = "bItemCorrelativoDoc";
			bItemCorrelativoDoc.SubItemsExpandWidth = 14;
			bItemCorrelativoDoc.Text = "Correlativo Documentos";
			bItemCorrelativoDoc.Click += new System.EventHandler(bItemCorrelativoDoc_Click);
			// rbConfiguracion
			rbConfiguracion.AutoOverflowEnabled = true;
			rbConfiguracion.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbConfiguracion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbConfiguracion.ContainerControlProcessDialogKey = true;
			rbConfiguracion.Dock = System.Windows.Forms.DockStyle.Left;
			rbConfiguracion.DragDropSupport = true;
			rbConfiguracion.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbConfiguracion.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemSistema,
				bItemCorreo,
				bItemMaestro,
				bItemConfiguracionImpresora,
				bItemOffline,
				bItemMensajesWhatsApp
			});
			rbConfiguracion.Location = new System.Drawing.Point(4, 0);
			rbConfiguracion.Margin = new System.Windows.Forms.Padding(4);
			rbConfiguracion.Name = "rbConfiguracion";
			rbConfiguracion.Size = new System.Drawing.Size(256, 118);
			rbConfiguracion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbConfiguracion.TabIndex = 4;
			rbConfiguracion.Text = "Configuraciones";
			rbConfiguracion.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbConfiguracion.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbConfiguracion.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemSistema
			bItemSistema.Image = global::TelneVex.Properties.Resources.Wrench_Orange;
			bItemSistema.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemSistema.Name = "bItemSistema";
			bItemSistema.SubItemsExpandWidth = 14;
			bItemSistema.Text = "Sistema";
			bItemSistema.Click += new System.EventHandler(bItemSistema_Click);
			// bItemCorreo
			bItemCorreo.Image = global::TelneVex.Properties.Resources.MailServerSetting;
			bItemCorreo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemCorreo.Name = "bItemCorreo";
			bItemCorreo.SubItemsExpandWidth = 14;
			bItemCorreo.Text = "Correo de Envío";
			bItemCorreo.Click += new System.EventHandler(bItemCorreo_Click);
			// bItemMaestro
			bItemMaestro.Image = global::TelneVex.Properties.Resources.keys;
			bItemMaestro.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemMaestro.Name = "bItemMaestro";
			bItemMaestro.SubItemsExpandWidth = 14;
			bItemMaestro.Text = "Clave Maestra";
			bItemMaestro.Click += new System.EventHandler(bItemMaestro_Click);
			// bItemConfiguracionImpresora
			bItemConfiguracionImpresora.Image = global::TelneVex.Properties.Resources.printer2;
			bItemConfiguracionImpresora.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemConfiguracionImpresora.Name = "bItemConfiguracionImpresora";
			bItemConfiguracionImpresora.SubItemsExpandWidth = 14;
			bItemConfiguracionImpresora.Text = "Configuración Impresión";
			bItemConfiguracionImpresora.Click += new System.EventHandler(bItemConfiguracionImpresora_Click);
			// bItemOffline
			bItemOffline.Image = global::TelneVex.Properties.Resources.no_wifi;
			bItemOffline.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemOffline.Name = "bItemOffline";
			bItemOffline.SubItemsExpandWidth = 14;
			bItemOffline.Text = "Modo Offline";
			bItemOffline.Click += new System.EventHandler(bItemOffline_Click);
			// bItemMensajesWhatsApp
			bItemMensajesWhatsApp.Image = global::TelneVex.Properties.Resources.whatsapp_32;
			bItemMensajesWhatsApp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemMensajesWhatsApp.Name = "bItemMensajesWhatsApp";
			bItemMensajesWhatsApp.SubItemsExpandWidth = 14;
			bItemMensajesWhatsApp.Text = "Mensajes WhatsApp";
			bItemMensajesWhatsApp.Click += new System.EventHandler(bItemMensajesWhatsApp_Click);
			// bItemGraficos
			bItemGraficos.Image = global::TelneVex.Properties.Resources.reporte_barras;
			bItemGraficos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemGraficos.Name = "bItemGraficos";
			bItemGraficos.SubItemsExpandWidth = 14;
			bItemGraficos.Text = "Graficos";
			bItemGraficos.Click += new System.EventHandler(bItemGraficos_Click);
			// bItemGraficosVendedor
			bItemGraficosVendedor.Image = global::TelneVex.Properties.Resources.reporte_pastel;
			bItemGraficosVendedor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemGraficosVendedor.Name = "bItemGraficosVendedor";
			bItemGraficosVendedor.SubItemsExpandWidth = 14;
			bItemGraficosVendedor.Text = "Rep. Cobranza Vendedor";
			bItemGraficosVendedor.Click += new System.EventHandler(bItemGraficosVendedor_Click);
			// bItemReporteCobranzaAlmacen
			bItemReporteCobranzaAlmacen.Image = global::TelneVex.Properties.Resources.reporte_pastel;
			bItemReporteCobranzaAlmacen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemReporteCobranzaAlmacen.Name = "bItemReporteCobranzaAlmacen";
			bItemReporteCobranzaAlmacen.SubItemsExpandWidth = 14;
			bItemReporteCobranzaAlmacen.Text = "Rep. Cobranza Almacen";
			bItemReporteCobranzaAlmacen.Click += new System.EventHandler(bItemReporteCobranzaAlmacen_Click);
			// ribbonPanel5
			ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel5.Controls.Add(rbRegistrosClientes);
			ribbonPanel5.Controls.Add(rbReportAlmacen);
			ribbonPanel5.Controls.Add(rbReportTesoreria);
			ribbonPanel5.Controls.Add(rbVentasReport);
			ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel5.Location = new System.Drawing.Point(0, 65);
			ribbonPanel5.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel5.Name = "ribbonPanel5";
			ribbonPanel5.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel5.Size = new System.Drawing.Size(1364, 121);
			ribbonPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel5.TabIndex = 5;
			ribbonPanel5.Visible = false;
			// ribbonPanel50
			ribbonPanel50.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel50.Controls.Add(rbVentasReportGraf);
			ribbonPanel50.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel50.Location = new System.Drawing.Point(0, 65);
			ribbonPanel50.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel50.Name = "ribbonPanel50";
			ribbonPanel50.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel50.Size = new System.Drawing.Size(1364, 121);
			ribbonPanel50.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel50.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel50.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel50.TabIndex = 6;
			ribbonPanel50.Visible = false;
			// bIttenRepClientesVent
			bIttenRepClientesVent.Image = global::TelneVex.Properties.Resources.DeudaCliente;
			bIttenRepClientesVent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bIttenRepClientesVent.Name = "bIttenRepClientesVent";
			bIttenRepClientesVent.SubItemsExpandWidth = 14;
			bIttenRepClientesVent.Text = "Suscripción Clientes";
			bIttenRepClientesVent.Click += new System.EventHandler(bIttenRepClientesVent_Click);
			// rbReportAlmacen
			rbReportAlmacen.AutoOverflowEnabled = true;
			rbReportAlmacen.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportAlmacen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportAlmacen.ContainerControlProcessDialogKey = true;
			rbReportAlmacen.Dock = System.Windows.Forms.DockStyle.Left;
			rbReportAlmacen.DragDropSupport = true;
			rbReportAlmacen.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbReportAlmacen.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemRepProductos
			});
			rbReportAlmacen.Location = new System.Drawing.Point(560, 0);
			rbReportAlmacen.Margin = new System.Windows.Forms.Padding(4);
			rbReportAlmacen.Name = "rbReportAlmacen";
			rbReportAlmacen.Size = new System.Drawing.Size(193, 118);
			rbReportAlmacen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbReportAlmacen.TabIndex = 14;
			rbReportAlmacen.Text = "Stock";
			rbReportAlmacen.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportAlmacen.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportAlmacen.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemReportInventario
			bItemReportInventario.Image = global::TelneVex.Properties.Resources.ColumnFour;
			bItemReportInventario.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemReportInventario.Name = "bItemReportInventario";
			bItemReportInventario.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemRepNoInventGen,
				bItemRepInvGen,
				bItemRepInvDet
			});
			bItemReportInventario.SubItemsExpandWidth = 14;
			bItemReportInventario.Text = "Ajustes de Inventario";
			// bItemRepNoInventGen
			bItemRepNoInventGen.Name = "bItemRepNoInventGen";
			bItemRepNoInventGen.Text = "Productos no Inventariados general";
			bItemRepNoInventGen.Click += new System.EventHandler(bItemRepNoInventGen_Click);
			// bItemRepInvGen
			bItemRepInvGen.Name = "bItemRepInvGen";
			bItemRepInvGen.Text = "Productos Inventariados general";
			bItemRepInvGen.Click += new System.EventHandler(bItemRepInvGen_Click);
			// bItemRepInvDet
			bItemRepInvDet.Name = "bItemRepInvDet";
			bItemRepInvDet.Text = "Productos Inventariados Detallado";
			bItemRepInvDet.Click += new System.EventHandler(bItemRepInvDet_Click);
			// bItemRepProductos
			bItemRepProductos.Image = global::TelneVex.Properties.Resources.DocumentIndex;
			bItemRepProductos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemRepProductos.Name = "bItemRepProductos";
			bItemRepProductos.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemRepStockProd,
				bItemRepPorMov,
				bItemRepValorizaciones
			});
			bItemRepProductos.SubItemsExpandWidth = 14;
			bItemRepProductos.Text = "Productos";
			bItemRepProductos.Click += new System.EventHandler(bItemRepProductos_Click);
			// bItemRepStockProd
			bItemRepStockProd.Name = "bItemRepStockProd";
			bItemRepStockProd.Text = "Reporte de Stock";
			bItemRepStockProd.Click += new System.EventHandler(bItemRepStockProd_Click);
			// bItemProdDup
			bItemProdDup.Name = "bItemProdDup";
			bItemProdDup.Text = "Productos Duplicados";
			bItemProdDup.Click += new System.EventHandler(bItemProdDup_Click);
			// bItemComparaInv
			bItemComparaInv.Name = "bItemComparaInv";
			bItemComparaInv.Text = "Comparación Stock y Movimientos";
			bItemComparaInv.Click += new System.EventHandler(bItemComparaInv_Click);
			// bItemRepPorMov
			bItemRepPorMov.Name = "bItemRepPorMov";
			bItemRepPorMov.Text = "Reporte por Movimientos";
			bItemRepPorMov.Click += new System.EventHandler(bItemRepPorMov_Click);
			// bItemRepValorizaciones
			bItemRepValorizaciones.Name = "bItemRepValorizaciones";
			bItemRepValorizaciones.Text = "Reportes de Valorizaciones";
			bItemRepValorizaciones.Click += new System.EventHandler(bItemRepValorizaciones_Click);
			// rbReportTesoreria
			rbReportTesoreria.AutoOverflowEnabled = true;
			rbReportTesoreria.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportTesoreria.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportTesoreria.ContainerControlProcessDialogKey = true;
			rbReportTesoreria.Dock = System.Windows.Forms.DockStyle.Left;
			rbReportTesoreria.DragDropSupport = true;
			rbReportTesoreria.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbReportTesoreria.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemRepCobranza,
				bItemEstadoCuentaCli
			});
			rbReportTesoreria.Location = new System.Drawing.Point(340, 0);
			rbReportTesoreria.Margin = new System.Windows.Forms.Padding(4);
			rbReportTesoreria.Name = "rbReportTesoreria";
			rbReportTesoreria.Size = new System.Drawing.Size(220, 118);
			rbReportTesoreria.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbReportTesoreria.TabIndex = 13;
			rbReportTesoreria.Text = "Caja";
			rbReportTesoreria.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportTesoreria.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbReportTesoreria.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemRepCobranza
			bItemRepCobranza.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemRepCobranza.Image = global::TelneVex.Properties.Resources.Credit;
			bItemRepCobranza.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemRepCobranza.Name = "bItemRepCobranza";
			bItemRepCobranza.SubItemsExpandWidth = 14;
			bItemRepCobranza.Text = "Cobranza";
			bItemRepCobranza.Click += new System.EventHandler(bItemRepCobranza_Click);
			// bItemCobranzaClientes
			bItemCobranzaClientes.Name = "bItemCobranzaClientes";
			bItemCobranzaClientes.Text = "Cobranza de Clientes";
			bItemCobranzaClientes.Click += new System.EventHandler(bItemCobranzaClientes_Click);
			// bItemRepVentasPend
			bItemRepVentasPend.Name = "bItemRepVentasPend";
			bItemRepVentasPend.Text = "Ventas Pendientes de Pago";
			bItemRepVentasPend.Click += new System.EventHandler(bItemRepVentasPend_Click);
			// bItemEstadoCuentaCli
			bItemEstadoCuentaCli.Image = global::TelneVex.Properties.Resources.AccountBalances;
			bItemEstadoCuentaCli.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemEstadoCuentaCli.Name = "bItemEstadoCuentaCli";
			bItemEstadoCuentaCli.SubItemsExpandWidth = 14;
			bItemEstadoCuentaCli.Text = "Estado de Cuenta Clientes";
			bItemEstadoCuentaCli.Click += new System.EventHandler(bItemEstadoCuentaCli_Click);
			// rbVentasReport
			rbVentasReport.AutoOverflowEnabled = true;
			rbVentasReport.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReport.ContainerControlProcessDialogKey = true;
			rbVentasReport.Dock = System.Windows.Forms.DockStyle.Left;
			rbVentasReport.DragDropSupport = true;
			rbVentasReport.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbVentasReport.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemReportVentas,
				bItemReportProductos,
				bItemRepVentasUtilidades,
				bItemComisiones,
				bIttenRepClientesVent,
				bItemGraficosVendedor,
				bItemReporteCobranzaAlmacen
			});
			rbVentasReport.Location = new System.Drawing.Point(4, 0);
			rbVentasReport.Margin = new System.Windows.Forms.Padding(4);
			rbVentasReport.Name = "rbVentasReport";
			rbVentasReport.Size = new System.Drawing.Size(336, 118);
			rbVentasReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbVentasReport.TabIndex = 12;
			rbVentasReport.Text = "Ventas";
			rbVentasReport.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReport.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReport.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// rbVentasReportGraf
			rbVentasReportGraf.AutoOverflowEnabled = true;
			rbVentasReportGraf.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReportGraf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReportGraf.ContainerControlProcessDialogKey = true;
			rbVentasReportGraf.Dock = System.Windows.Forms.DockStyle.Left;
			rbVentasReportGraf.DragDropSupport = true;
			rbVentasReportGraf.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbVentasReportGraf.Items.AddRange(new DevComponents.DotNetBar.BaseItem[0]);
			rbVentasReportGraf.Location = new System.Drawing.Point(4, 0);
			rbVentasReportGraf.Margin = new System.Windows.Forms.Padding(4);
			rbVentasReportGraf.Name = "rbVentasReportGraf";
			rbVentasReportGraf.Size = new System.Drawing.Size(336, 118);
			rbVentasReportGraf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbVentasReportGraf.TabIndex = 12;
			rbVentasReportGraf.Text = "Ventas Reporte Graficos";
			rbVentasReportGraf.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReportGraf.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbVentasReportGraf.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemReportVentas
			bItemReportVentas.Image = global::TelneVex.Properties.Resources.ChartLine;
			bItemReportVentas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemReportVentas.Name = "bItemReportVentas";
			bItemReportVentas.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemRepVentGrad
			});
			bItemReportVentas.SubItemsExpandWidth = 14;
			bItemReportVentas.Text = "Ventas";
			bItemReportVentas.Click += new System.EventHandler(bItemReportVentas_Click);
			// bItemRepVentGrad
			bItemRepVentGrad.Name = "bItemRepVentGrad";
			bItemRepVentGrad.Text = "Reporte de Vendedor y Especialista";
			bItemRepVentGrad.Click += new System.EventHandler(bItemRepVentGrad_Click);
			// bItemReportProductos
			bItemReportProductos.Image = global::TelneVex.Properties.Resources.ColumnSingle;
			bItemReportProductos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemReportProductos.Name = "bItemReportProductos";
			bItemReportProductos.SubItemsExpandWidth = 14;
			bItemReportProductos.Text = "Productos Vendidos";
			bItemReportProductos.Click += new System.EventHandler(bItemReportProductos_Click);
			// bItemRepVentasUtilidades
			bItemRepVentasUtilidades.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemRepVentasUtilidades.Image = global::TelneVex.Properties.Resources.MoneyDollar;
			bItemRepVentasUtilidades.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemRepVentasUtilidades.Name = "bItemRepVentasUtilidades";
			bItemRepVentasUtilidades.SubItemsExpandWidth = 14;
			bItemRepVentasUtilidades.Text = "Margen de Contribución";
			bItemRepVentasUtilidades.Click += new System.EventHandler(bItemRepVentasUtilidades_Click);
			// bItemComisiones
			bItemComisiones.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemComisiones.Image = global::TelneVex.Properties.Resources.RepComisiones;
			bItemComisiones.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemComisiones.Name = "bItemComisiones";
			bItemComisiones.SubItemsExpandWidth = 14;
			bItemComisiones.Text = "Bonos";
			bItemComisiones.Click += new System.EventHandler(bItemComisiones_Click);
			// ribbonPanel2
			ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel2.Controls.Add(rbTesoreriaMant);
			ribbonPanel2.Controls.Add(rbUtilesMant);
			ribbonPanel2.Controls.Add(rbDatosMant);
			ribbonPanel2.Controls.Add(rbProdMant);
			ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel2.Location = new System.Drawing.Point(0, 53);
			ribbonPanel2.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel2.Name = "ribbonPanel2";
			ribbonPanel2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel2.Size = new System.Drawing.Size(1343, 134);
			ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel2.TabIndex = 2;
			ribbonPanel2.Visible = false;
			// rbTesoreriaMant
			rbTesoreriaMant.AutoOverflowEnabled = true;
			rbTesoreriaMant.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbTesoreriaMant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbTesoreriaMant.ContainerControlProcessDialogKey = true;
			rbTesoreriaMant.Dock = System.Windows.Forms.DockStyle.Left;
			rbTesoreriaMant.DragDropSupport = true;
			rbTesoreriaMant.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbTesoreriaMant.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemCajaBancos
			});
			rbTesoreriaMant.Location = new System.Drawing.Point(855, 0);
			rbTesoreriaMant.Margin = new System.Windows.Forms.Padding(4);
			rbTesoreriaMant.Name = "rbTesoreriaMant";
			rbTesoreriaMant.Size = new System.Drawing.Size(193, 131);
			rbTesoreriaMant.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbTesoreriaMant.TabIndex = 5;
			rbTesoreriaMant.Text = "Tesorería";
			rbTesoreriaMant.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbTesoreriaMant.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbTesoreriaMant.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemCajaBancos
			bItemCajaBancos.Image = global::TelneVex.Properties.Resources.CardMoney;
			bItemCajaBancos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemCajaBancos.Name = "bItemCajaBancos";
			bItemCajaBancos.SubItemsExpandWidth = 14;
			bItemCajaBancos.Text = "Caja/Cuentas";
			bItemCajaBancos.Click += new System.EventHandler(bItemCajaBancos_Click);
			// rbUtilesMant
			rbUtilesMant.AutoOverflowEnabled = true;
			rbUtilesMant.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbUtilesMant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbUtilesMant.ContainerControlProcessDialogKey = true;
			rbUtilesMant.Dock = System.Windows.Forms.DockStyle.Left;
			rbUtilesMant.DragDropSupport = true;
			rbUtilesMant.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbUtilesMant.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemTiposOperacion
			});
			rbUtilesMant.Location = new System.Drawing.Point(707, 0);
			rbUtilesMant.Margin = new System.Windows.Forms.Padding(4);
			rbUtilesMant.Name = "rbUtilesMant";
			rbUtilesMant.Size = new System.Drawing.Size(148, 131);
			rbUtilesMant.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbUtilesMant.TabIndex = 4;
			rbUtilesMant.Text = "Utiles";
			rbUtilesMant.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbUtilesMant.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbUtilesMant.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemTiposOperacion
			bItemTiposOperacion.Image = global::TelneVex.Properties.Resources.Menubar;
			bItemTiposOperacion.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemTiposOperacion.Name = "bItemTiposOperacion";
			bItemTiposOperacion.SubItemsExpandWidth = 14;
			bItemTiposOperacion.Text = "Conceptos de Operación";
			bItemTiposOperacion.Click += new System.EventHandler(bItemTiposOperacion_Click);
			// rbDatosMant
			rbDatosMant.AutoOverflowEnabled = true;
			rbDatosMant.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosMant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosMant.ContainerControlProcessDialogKey = true;
			rbDatosMant.Dock = System.Windows.Forms.DockStyle.Left;
			rbDatosMant.DragDropSupport = true;
			rbDatosMant.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbDatosMant.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemEspecialistas,
				bItemProveedores,
				bItemAlmacenes,
				bItemDocumentos,
				bItemTipoTarjeta
			});
			rbDatosMant.Location = new System.Drawing.Point(120, 0);
			rbDatosMant.Margin = new System.Windows.Forms.Padding(4);
			rbDatosMant.Name = "rbDatosMant";
			rbDatosMant.Size = new System.Drawing.Size(587, 131);
			rbDatosMant.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbDatosMant.TabIndex = 3;
			rbDatosMant.Text = "Datos";
			rbDatosMant.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosMant.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbDatosMant.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemEspecialistas
			bItemEspecialistas.Image = global::TelneVex.Properties.Resources.Doctor;
			bItemEspecialistas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemEspecialistas.Name = "bItemEspecialistas";
			bItemEspecialistas.SubItemsExpandWidth = 14;
			bItemEspecialistas.Text = "Especialistas/Optometras";
			bItemEspecialistas.Click += new System.EventHandler(bItemEspecialistas_Click);
			// bItemProveedores
			bItemProveedores.Image = global::TelneVex.Properties.Resources.PremiumSupport;
			bItemProveedores.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemProveedores.Name = "bItemProveedores";
			bItemProveedores.SubItemsExpandWidth = 14;
			bItemProveedores.Text = "Provedores";
			bItemProveedores.Click += new System.EventHandler(bItemProveedores_Click);
			// bItemAlmacenes
			bItemAlmacenes.Image = global::TelneVex.Properties.Resources.House;
			bItemAlmacenes.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemAlmacenes.Name = "bItemAlmacenes";
			bItemAlmacenes.SubItemsExpandWidth = 14;
			bItemAlmacenes.Text = "Almacenes/Establecimientos";
			bItemAlmacenes.Click += new System.EventHandler(bItemAlmacenes_Click);
			// bItemDocumentos
			bItemDocumentos.Image = global::TelneVex.Properties.Resources.Document;
			bItemDocumentos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemDocumentos.Name = "bItemDocumentos";
			bItemDocumentos.SubItemsExpandWidth = 14;
			bItemDocumentos.Text = "Documentos";
			bItemDocumentos.Click += new System.EventHandler(bItemDocumentos_Click);
			// bItemTipoTarjeta
			bItemTipoTarjeta.Image = global::TelneVex.Properties.Resources.CardMoney;
			bItemTipoTarjeta.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemTipoTarjeta.Name = "bItemTipoTarjeta";
			bItemTipoTarjeta.SubItemsExpandWidth = 14;
			bItemTipoTarjeta.Text = "Tipo Tarjeta";
			bItemTipoTarjeta.Click += new System.EventHandler(bItemTipoTarjeta_Click);
			// rbProdMant
			rbProdMant.AutoOverflowEnabled = true;
			rbProdMant.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbProdMant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbProdMant.ContainerControlProcessDialogKey = true;
			rbProdMant.Dock = System.Windows.Forms.DockStyle.Left;
			rbProdMant.DragDropSupport = true;
			rbProdMant.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbProdMant.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemMantProductos,
				bItemMantLunas
			});
			rbProdMant.Location = new System.Drawing.Point(4, 0);
			rbProdMant.Margin = new System.Windows.Forms.Padding(4);
			rbProdMant.Name = "rbProdMant";
			rbProdMant.Size = new System.Drawing.Size(116, 131);
			rbProdMant.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbProdMant.TabIndex = 2;
			rbProdMant.Text = "Productos";
			rbProdMant.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbProdMant.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbProdMant.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemMantProductos
			bItemMantProductos.Image = global::TelneVex.Properties.Resources.BlackGlasses32;
			bItemMantProductos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemMantProductos.Name = "bItemMantProductos";
			bItemMantProductos.SubItemsExpandWidth = 14;
			bItemMantProductos.Text = "Productos";
			bItemMantProductos.Click += new System.EventHandler(bItemMantProductos_Click);
			// bItemMantLunas
			bItemMantLunas.Image = global::TelneVex.Properties.Resources.Glasses32x32;
			bItemMantLunas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemMantLunas.Name = "bItemMantLunas";
			bItemMantLunas.SubItemsExpandWidth = 14;
			bItemMantLunas.Text = "Lunas";
			bItemMantLunas.Click += new System.EventHandler(bItemMantLunas_Click);
			// ribbonPanel8
			ribbonPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel8.Controls.Add(rbFactCompras);
			ribbonPanel8.Controls.Add(rbLogistica);
			ribbonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel8.Location = new System.Drawing.Point(0, 53);
			ribbonPanel8.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel8.Name = "ribbonPanel8";
			ribbonPanel8.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel8.Size = new System.Drawing.Size(1343, 134);
			ribbonPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel8.TabIndex = 8;
			ribbonPanel8.Visible = false;
			// ribbonPanel9
			ribbonPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel9.Location = new System.Drawing.Point(0, 53);
			ribbonPanel9.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel9.Name = "ribbonPanel9";
			ribbonPanel9.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel9.Size = new System.Drawing.Size(1343, 134);
			ribbonPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel9.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel9.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel9.TabIndex = 9;
			ribbonPanel9.Visible = false;
			// rbFactCompras
			rbFactCompras.AutoOverflowEnabled = true;
			rbFactCompras.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbFactCompras.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbFactCompras.ContainerControlProcessDialogKey = true;
			rbFactCompras.Dock = System.Windows.Forms.DockStyle.Left;
			rbFactCompras.DragDropSupport = true;
			rbFactCompras.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbFactCompras.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemFactComprasNI,
				bItemFactVarias,
				bItemFactOC,
				bItemConsultaFC,
				bItemPagosMultiples
			});
			rbFactCompras.Location = new System.Drawing.Point(287, 0);
			rbFactCompras.Margin = new System.Windows.Forms.Padding(4);
			rbFactCompras.Name = "rbFactCompras";
			rbFactCompras.Size = new System.Drawing.Size(406, 131);
			rbFactCompras.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbFactCompras.TabIndex = 14;
			rbFactCompras.Text = "Facturas de Compra";
			rbFactCompras.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbFactCompras.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbFactCompras.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemFactComprasNI
			bItemFactComprasNI.Image = global::TelneVex.Properties.Resources.Add;
			bItemFactComprasNI.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemFactComprasNI.Name = "bItemFactComprasNI";
			bItemFactComprasNI.SubItemsExpandWidth = 14;
			bItemFactComprasNI.Text = "De Notas de Ingreso";
			bItemFactComprasNI.Click += new System.EventHandler(bItemFactCompras_Click);
			// bItemFactVarias
			bItemFactVarias.Image = global::TelneVex.Properties.Resources.InsertElement;
			bItemFactVarias.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemFactVarias.Name = "bItemFactVarias";
			bItemFactVarias.SubItemsExpandWidth = 14;
			bItemFactVarias.Text = "Facturas Varias";
			bItemFactVarias.Click += new System.EventHandler(bItemFactVarias_Click);
			// bItemFactOC
			bItemFactOC.Image = global::TelneVex.Properties.Resources.FileEdit;
			bItemFactOC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemFactOC.Name = "bItemFactOC";
			bItemFactOC.SubItemsExpandWidth = 14;
			bItemFactOC.Text = "Facturar Ordenes de Compra";
			bItemFactOC.Click += new System.EventHandler(bItemFactOC_Click);
			// bItemConsultaFC
			bItemConsultaFC.Image = global::TelneVex.Properties.Resources.SearchFile;
			bItemConsultaFC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemConsultaFC.Name = "bItemConsultaFC";
			bItemConsultaFC.SubItemsExpandWidth = 14;
			bItemConsultaFC.Text = "Consultar Facturas";
			bItemConsultaFC.Click += new System.EventHandler(bItemConsulFactCompras_Click);
			// rbLogistica
			rbLogistica.AutoOverflowEnabled = true;
			rbLogistica.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbLogistica.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbLogistica.ContainerControlProcessDialogKey = true;
			rbLogistica.Dock = System.Windows.Forms.DockStyle.Left;
			rbLogistica.DragDropSupport = true;
			rbLogistica.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbLogistica.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemConsulOC,
				bItemPedidosLunas
			});
			rbLogistica.Location = new System.Drawing.Point(4, 0);
			rbLogistica.Margin = new System.Windows.Forms.Padding(4);
			rbLogistica.Name = "rbLogistica";
			rbLogistica.Size = new System.Drawing.Size(283, 131);
			rbLogistica.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbLogistica.TabIndex = 13;
			rbLogistica.Text = "Logística";
			rbLogistica.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbLogistica.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbLogistica.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemOC
			bItemOC.Image = global::TelneVex.Properties.Resources.OrdenCompra;
			bItemOC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemOC.Name = "bItemOC";
			bItemOC.SubItemsExpandWidth = 14;
			bItemOC.Text = "Ordenes de Compra";
			bItemOC.Click += new System.EventHandler(bItemOC_Click);
			// bItemConsulOC
			bItemConsulOC.Image = global::TelneVex.Properties.Resources.Search_32xc;
			bItemConsulOC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemConsulOC.Name = "bItemConsulOC";
			bItemConsulOC.SubItemsExpandWidth = 14;
			bItemConsulOC.Text = "Consultar Ordenes de Compra";
			bItemConsulOC.Click += new System.EventHandler(bItemConsulOC_Click);
			// bItemPedidosLunas
			bItemPedidosLunas.Image = global::TelneVex.Properties.Resources.PedidoLunas;
			bItemPedidosLunas.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemPedidosLunas.Name = "bItemPedidosLunas";
			bItemPedidosLunas.SubItemsExpandWidth = 14;
			bItemPedidosLunas.Text = "Pedidos de Lunas";
			bItemPedidosLunas.Click += new System.EventHandler(bItemPedidosLunas_Click);
			// ribbonPanel3
			ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel3.Controls.Add(rbAlmacenConsulta);
			ribbonPanel3.Controls.Add(rbInventAlm);
			ribbonPanel3.Controls.Add(rbMovimientosAlm);
			ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel3.Location = new System.Drawing.Point(0, 0);
			ribbonPanel3.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel3.Name = "ribbonPanel3";
			ribbonPanel3.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel3.Size = new System.Drawing.Size(1364, 186);
			ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel3.TabIndex = 3;
			ribbonPanel3.Visible = false;
			// rbAlmacenConsulta
			rbAlmacenConsulta.AutoOverflowEnabled = true;
			rbAlmacenConsulta.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAlmacenConsulta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAlmacenConsulta.ContainerControlProcessDialogKey = true;
			rbAlmacenConsulta.Dock = System.Windows.Forms.DockStyle.Left;
			rbAlmacenConsulta.DragDropSupport = true;
			rbAlmacenConsulta.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbAlmacenConsulta.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemStockProd
			});
			rbAlmacenConsulta.Location = new System.Drawing.Point(548, 0);
			rbAlmacenConsulta.Margin = new System.Windows.Forms.Padding(4);
			rbAlmacenConsulta.Name = "rbAlmacenConsulta";
			rbAlmacenConsulta.Size = new System.Drawing.Size(191, 183);
			rbAlmacenConsulta.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbAlmacenConsulta.TabIndex = 7;
			rbAlmacenConsulta.Text = "Consulta de Stock";
			rbAlmacenConsulta.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAlmacenConsulta.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbAlmacenConsulta.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemStockProd
			bItemStockProd.Image = global::TelneVex.Properties.Resources.StockConsulta;
			bItemStockProd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemStockProd.Name = "bItemStockProd";
			bItemStockProd.SubItemsExpandWidth = 14;
			bItemStockProd.Text = "Consultar Stock de Productos";
			bItemStockProd.Click += new System.EventHandler(bItemStockProd_Click);
			// rbInventAlm
			rbInventAlm.AutoOverflowEnabled = true;
			rbInventAlm.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbInventAlm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbInventAlm.ContainerControlProcessDialogKey = true;
			rbInventAlm.Dock = System.Windows.Forms.DockStyle.Left;
			rbInventAlm.DragDropSupport = true;
			rbInventAlm.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbInventAlm.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemKardex,
				bItemAjusteMov
			});
			rbInventAlm.Location = new System.Drawing.Point(283, 0);
			rbInventAlm.Margin = new System.Windows.Forms.Padding(4);
			rbInventAlm.Name = "rbInventAlm";
			rbInventAlm.Size = new System.Drawing.Size(265, 183);
			rbInventAlm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbInventAlm.TabIndex = 4;
			rbInventAlm.Text = "Inventario";
			rbInventAlm.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbInventAlm.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbInventAlm.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemKardex
			bItemKardex.Image = global::TelneVex.Properties.Resources.DocumentPrepare;
			bItemKardex.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemKardex.Name = "bItemKardex";
			bItemKardex.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemKardexAgrupado
			});
			bItemKardex.SubItemsExpandWidth = 14;
			bItemKardex.Text = "Kardex";
			bItemKardex.Click += new System.EventHandler(bItemKardex_Click);
			// bItemKardexAgrupado
			bItemKardexAgrupado.Name = "bItemKardexAgrupado";
			bItemKardexAgrupado.Text = "Reporte de Kardex Agrupado";
			bItemKardexAgrupado.Click += new System.EventHandler(bItemKardexAgrupado_Click);
			// bItemAjusteInv
			bItemAjusteInv.Image = global::TelneVex.Properties.Resources.DataTable;
			bItemAjusteInv.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemAjusteInv.Name = "bItemAjusteInv";
			bItemAjusteInv.SubItemsExpandWidth = 14;
			bItemAjusteInv.Text = "Ajuste de Invetario";
			bItemAjusteInv.Click += new System.EventHandler(bItemAjusteInv_Click);
			// bItemAjusteMov
			bItemAjusteMov.Image = global::TelneVex.Properties.Resources.ArrowInout;
			bItemAjusteMov.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemAjusteMov.Name = "bItemAjusteMov";
			bItemAjusteMov.SubItemsExpandWidth = 14;
			bItemAjusteMov.Text = "Ajuste de Movimientos";
			bItemAjusteMov.Click += new System.EventHandler(bItemAjusteMov_Click);
			// rbMovimientosAlm
			rbMovimientosAlm.AutoOverflowEnabled = true;
			rbMovimientosAlm.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbMovimientosAlm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbMovimientosAlm.ContainerControlProcessDialogKey = true;
			rbMovimientosAlm.Dock = System.Windows.Forms.DockStyle.Left;
			rbMovimientosAlm.DragDropSupport = true;
			rbMovimientosAlm.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbMovimientosAlm.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemIngresoMerca,
				bItemSalidaMerca,
				bItemGuiaRemision,
				bItemReporteMovimiento
			});
			rbMovimientosAlm.Location = new System.Drawing.Point(4, 0);
			rbMovimientosAlm.Margin = new System.Windows.Forms.Padding(4);
			rbMovimientosAlm.Name = "rbMovimientosAlm";
			rbMovimientosAlm.Size = new System.Drawing.Size(279, 183);
			rbMovimientosAlm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbMovimientosAlm.TabIndex = 3;
			rbMovimientosAlm.Text = "Movimientos";
			rbMovimientosAlm.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbMovimientosAlm.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbMovimientosAlm.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemIngresoMerca
			bItemIngresoMerca.Image = global::TelneVex.Properties.Resources.LorryAdd;
			bItemIngresoMerca.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemIngresoMerca.Name = "bItemIngresoMerca";
			bItemIngresoMerca.SplitButton = true;
			bItemIngresoMerca.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemConsulEntradas
			});
			bItemIngresoMerca.SubItemsExpandWidth = 14;
			bItemIngresoMerca.Text = "Ingreso de Mercadería";
			bItemIngresoMerca.Click += new System.EventHandler(bItemIngresoMerca_Click);
			// bItemConsulEntradas
			bItemConsulEntradas.Image = global::TelneVex.Properties.Resources.find;
			bItemConsulEntradas.Name = "bItemConsulEntradas";
			bItemConsulEntradas.Text = "Consulta de Ingresos";
			bItemConsulEntradas.Click += new System.EventHandler(bItemConsulEntradas_Click);
			// bItemReporteMovimiento
			bItemReporteMovimiento.Image = global::TelneVex.Properties.Resources.Movimientos;
			bItemReporteMovimiento.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemReporteMovimiento.Name = "bItemReporteMovimiento";
			bItemReporteMovimiento.SubItemsExpandWidth = 14;
			bItemReporteMovimiento.Text = "Reporte de Movimientos";
			bItemReporteMovimiento.Click += new System.EventHandler(bItemReporteMovimiento_Click);
			// bItemSalidaMerca
			bItemSalidaMerca.Image = global::TelneVex.Properties.Resources.LorryGo;
			bItemSalidaMerca.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemSalidaMerca.Name = "bItemSalidaMerca";
			bItemSalidaMerca.SplitButton = true;
			bItemSalidaMerca.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemConsulSalidas
			});
			bItemSalidaMerca.SubItemsExpandWidth = 14;
			bItemSalidaMerca.Text = "Salida de Mercadería";
			bItemSalidaMerca.Click += new System.EventHandler(bItemSalidaMerca_Click);
			// bItemConsulSalidas
			bItemConsulSalidas.Image = global::TelneVex.Properties.Resources.find;
			bItemConsulSalidas.Name = "bItemConsulSalidas";
			bItemConsulSalidas.Text = "Consulta de Salidas";
			bItemConsulSalidas.Click += new System.EventHandler(bItemConsulSalidas_Click);
			// bItemGuiaRemision
			bItemGuiaRemision.Image = global::TelneVex.Properties.Resources.DocumentLayout;
			bItemGuiaRemision.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemGuiaRemision.Name = "bItemGuiaRemision";
			bItemGuiaRemision.SubItemsExpandWidth = 14;
			bItemGuiaRemision.Text = "Guias de Remisión";
			bItemGuiaRemision.Click += new System.EventHandler(bItemGuiaRemision_Click);
			// ribbonPanel4
			ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ribbonPanel4.Controls.Add(rbCajas);
			ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			ribbonPanel4.Location = new System.Drawing.Point(0, 0);
			ribbonPanel4.Margin = new System.Windows.Forms.Padding(4);
			ribbonPanel4.Name = "ribbonPanel4";
			ribbonPanel4.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
			ribbonPanel4.Size = new System.Drawing.Size(1364, 186);
			ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ribbonPanel4.TabIndex = 4;
			ribbonPanel4.Visible = false;
			// rbCajas
			rbCajas.AutoOverflowEnabled = true;
			rbCajas.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCajas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCajas.ContainerControlProcessDialogKey = true;
			rbCajas.Dock = System.Windows.Forms.DockStyle.Left;
			rbCajas.DragDropSupport = true;
			rbCajas.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
			rbCajas.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemCierresCC,
				bItemCajaSaldos
			});
			rbCajas.Location = new System.Drawing.Point(4, 0);
			rbCajas.Margin = new System.Windows.Forms.Padding(4);
			rbCajas.Name = "rbCajas";
			rbCajas.Size = new System.Drawing.Size(192, 183);
			rbCajas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			rbCajas.TabIndex = 11;
			rbCajas.Text = "Control de Cajas";
			rbCajas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCajas.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			rbCajas.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// bItemCierresCC
			bItemCierresCC.Image = global::TelneVex.Properties.Resources.CierresCaja;
			bItemCierresCC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemCierresCC.Name = "bItemCierresCC";
			bItemCierresCC.SubItemsExpandWidth = 14;
			bItemCierresCC.Text = "Cierres de caja Chica";
			bItemCierresCC.Click += new System.EventHandler(bItemCierresCC_Click);
			// bItemCajaSaldos
			bItemCajaSaldos.Image = global::TelneVex.Properties.Resources.SaldoCaja;
			bItemCajaSaldos.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemCajaSaldos.Name = "bItemCajaSaldos";
			bItemCajaSaldos.SubItemsExpandWidth = 14;
			bItemCajaSaldos.Text = "Saldos de Caja Bancos";
			bItemCajaSaldos.Click += new System.EventHandler(bItemCajaSaldos_Click);
			// applicationButton1
			applicationButton1.AutoExpandOnClick = true;
			applicationButton1.CanCustomize = false;
			applicationButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			applicationButton1.Image = (System.Drawing.Image)resources.GetObject("applicationButton1.Image");
			applicationButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
			applicationButton1.ImagePaddingHorizontal = 0;
			applicationButton1.ImagePaddingVertical = 0;
			applicationButton1.Name = "applicationButton1";
			applicationButton1.ShowSubItems = false;
			applicationButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				itemContainer1
			});
			applicationButton1.Text = "&File";
			// itemContainer1
			itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
			itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			itemContainer1.Name = "itemContainer1";
			itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				itemContainer2,
				itemContainer4
			});
			itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer2
			itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
			itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			itemContainer2.ItemSpacing = 0;
			itemContainer2.Name = "itemContainer2";
			itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				itemContainer3,
				galleryContainer1
			});
			itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// itemContainer3
			itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
			itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
			itemContainer3.Name = "itemContainer3";
			itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				bItemCambiarClave,
				bItemAlmacen,
				bItemActivar,
				labelItem1,
				comboBoxItemStyle,
				bItemAgenda,
				bItemAvisos
			});
			itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// bItemCambiarClave
			bItemCambiarClave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemCambiarClave.Image = global::TelneVex.Properties.Resources.key;
			bItemCambiarClave.Name = "bItemCambiarClave";
			bItemCambiarClave.SubItemsExpandWidth = 24;
			bItemCambiarClave.Text = "Cambiar Contraseña";
			bItemCambiarClave.Click += new System.EventHandler(bItemCambiarClave_Click);
			// bItemAlmacen
			bItemAlmacen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemAlmacen.Image = global::TelneVex.Properties.Resources.arrow_refresh_small;
			bItemAlmacen.Name = "bItemAlmacen";
			bItemAlmacen.SubItemsExpandWidth = 24;
			bItemAlmacen.Text = "Cambiar de Almacen";
			bItemAlmacen.Click += new System.EventHandler(bItemAlmacen_Click);
			// bItemActivar
			bItemActivar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemActivar.Image = global::TelneVex.Properties.Resources.arrow_undo;
			bItemActivar.Name = "bItemActivar";
			bItemActivar.SubItemsExpandWidth = 24;
			bItemActivar.Text = "Activar";
			bItemActivar.Visible = false;
			bItemActivar.Click += new System.EventHandler(bItemActivar_Click);
			// buttonItem7
			buttonItem7.BeginGroup = true;
			buttonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			buttonItem7.Image = global::TelneVex.Properties.Resources.calculator;
			buttonItem7.Name = "buttonItem7";
			buttonItem7.SubItemsExpandWidth = 24;
			buttonItem7.Text = "Calculadora";
			// labelItem1
			labelItem1.Image = global::TelneVex.Properties.Resources.layout_sidebar;
			labelItem1.Name = "labelItem1";
			labelItem1.Text = "Cambiar de Estilo";
			// comboBoxItemStyle
			comboBoxItemStyle.ComboWidth = 150;
			comboBoxItemStyle.DropDownHeight = 106;
			comboBoxItemStyle.ItemHeight = 14;
			comboBoxItemStyle.Name = "comboBoxItemStyle";
			comboBoxItemStyle.SelectedIndexChanged += new System.EventHandler(comboBoxItemStyle_SelectedIndexChanged);
			// bItemAgenda
			bItemAgenda.BeginGroup = true;
			bItemAgenda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemAgenda.Image = global::TelneVex.Properties.Resources.calendar_16;
			bItemAgenda.Name = "bItemAgenda";
			bItemAgenda.SubItemsExpandWidth = 24;
			bItemAgenda.Text = "Recordatorios";
			bItemAgenda.Click += new System.EventHandler(bItemAgenda_Click);
			// bItemAvisos
			bItemAvisos.BeginGroup = true;
			bItemAvisos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			bItemAvisos.Image = global::TelneVex.Properties.Resources.bubble_16;
			bItemAvisos.Name = "bItemAvisos";
			bItemAvisos.SubItemsExpandWidth = 24;
			bItemAvisos.Text = "Ver Avisos";
			bItemAvisos.Click += new System.EventHandler(bItemAvisos_Click);
			// galleryContainer1
			galleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			galleryContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			galleryContainer1.EnableGalleryPopup = false;
			galleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			galleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
			galleryContainer1.MultiLine = false;
			galleryContainer1.Name = "galleryContainer1";
			galleryContainer1.PopupUsesStandardScrollbars = false;
			galleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				labelItem4,
				lbItemVersion
			});
			galleryContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// labelItem4
			labelItem4.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			labelItem4.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			labelItem4.CanCustomize = false;
			labelItem4.ForeColor = System.Drawing.SystemColors.ControlText;
			labelItem4.Name = "labelItem4";
			labelItem4.Text = "Imagen";
			labelItem4.Visible = false;
			// lbItemVersion
			lbItemVersion.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			lbItemVersion.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			lbItemVersion.CanCustomize = false;
			lbItemVersion.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
			lbItemVersion.Name = "lbItemVersion";
			lbItemVersion.Text = "Versión 2024.2";
			// itemContainer4
			itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
			itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
			itemContainer4.Name = "itemContainer4";
			itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				buttonItem12,
				buttonItem13
			});
			itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// buttonItem12
			buttonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			buttonItem12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			buttonItem12.Name = "buttonItem12";
			buttonItem12.SubItemsExpandWidth = 24;
			buttonItem12.Text = "Opciones";
			// buttonItem13
			buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			buttonItem13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			buttonItem13.Name = "buttonItem13";
			buttonItem13.SubItemsExpandWidth = 24;
			buttonItem13.Text = "Salir";
			// rTabGestion
			rTabGestion.Checked = true;
			rTabGestion.Name = "rTabGestion";
			rTabGestion.Panel = ribbonPanel1;
			rTabGestion.Text = "Gestión";
			// rTabMant
			rTabMant.Name = "rTabMant";
			rTabMant.Panel = ribbonPanel2;
			rTabMant.Text = "Mantenimiento";
			// rTabCompras
			rTabCompras.Name = "rTabCompras";
			rTabCompras.Panel = ribbonPanel8;
			rTabCompras.Text = "Compras";
			// rTabAlmacen
			rTabAlmacen.Name = "rTabAlmacen";
			rTabAlmacen.Panel = ribbonPanel3;
			rTabAlmacen.Text = "Almacen";
			// rTabTesoreria
			rTabTesoreria.Name = "rTabTesoreria";
			rTabTesoreria.Panel = ribbonPanel4;
			rTabTesoreria.Text = "Tesoreria";
			// rTabReportes
			rTabReportes.Name = "rTabReportes";
			rTabReportes.Panel = ribbonPanel5;
			rTabReportes.Text = "Reportes";
			// rTabHerramientas
			rTabHerramientas.Name = "rTabHerramientas";
			rTabHerramientas.Panel = ribbonPanel6;
			rTabHerramientas.Text = "Herramientas";
			// rTabConfiguracion
			rTabConfiguracion.Name = "rTabConfiguracion";
			rTabConfiguracion.Panel = ribbonPanel7;
			rTabConfiguracion.Text = "Configuración";
			// rTabReporteGraf
			rTabReporteGraf.Name = "rTabReporteGraf";
			rTabReporteGraf.Panel = ribbonPanel50;
			rTabReporteGraf.Text = "Reporte Graficos";
			// styleManager1
			styleManager1.ManagerColorTint = System.Drawing.Color.SlateBlue;
			styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
			styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
			// bar1
			bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			bar1.Font = new System.Drawing.Font("Segoe UI", 9f);
			bar1.IsMaximized = false;
			bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				lbiUsuario,
				lbiCaja,
				lbiAlmacen,
				labelItem2,
				lbFecha
			});
			bar1.Location = new System.Drawing.Point(5, 496);
			bar1.Margin = new System.Windows.Forms.Padding(4);
			bar1.Name = "bar1";
			bar1.Size = new System.Drawing.Size(1343, 27);
			bar1.Stretch = true;
			bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			bar1.TabIndex = 3;
			bar1.TabStop = false;
			bar1.Text = "bar1";
			// lbiUsuario
			lbiUsuario.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			lbiUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbiUsuario.ForeColor = System.Drawing.Color.Black;
			lbiUsuario.Name = "lbiUsuario";
			lbiUsuario.Text = "USUARIO";
			// lbiCaja
			lbiCaja.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			lbiCaja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbiCaja.ForeColor = System.Drawing.Color.Black;
			lbiCaja.Name = "lbiCaja";
			lbiCaja.Text = "CAJA";
			// lbiAlmacen
			lbiAlmacen.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			lbiAlmacen.Name = "lbiAlmacen";
			lbiAlmacen.Text = "ALMACEN";
			// labelItem2
			labelItem2.Name = "labelItem2";
			labelItem2.Text = "              ";
			// lbFecha
			lbFecha.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			lbFecha.Name = "lbFecha";
			lbFecha.SingleLineColor = System.Drawing.Color.FromArgb(59, 97, 156);
			lbFecha.Text = "FECHA :";
			// ExpAccesos
			ExpAccesos.CanvasColor = System.Drawing.SystemColors.Control;
			ExpAccesos.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
			ExpAccesos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			ExpAccesos.Controls.Add(buttonX1);
			ExpAccesos.DisabledBackColor = System.Drawing.Color.Empty;
			ExpAccesos.Dock = System.Windows.Forms.DockStyle.Right;
			ExpAccesos.Expanded = false;
			ExpAccesos.ExpandedBounds = new System.Drawing.Rectangle(875, 155, 153, 297);
			ExpAccesos.HideControlsWhenCollapsed = true;
			ExpAccesos.Location = new System.Drawing.Point(1308, 191);
			ExpAccesos.Margin = new System.Windows.Forms.Padding(4);
			ExpAccesos.Name = "ExpAccesos";
			ExpAccesos.Size = new System.Drawing.Size(40, 305);
			ExpAccesos.Style.Alignment = System.Drawing.StringAlignment.Center;
			ExpAccesos.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			ExpAccesos.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			ExpAccesos.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			ExpAccesos.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			ExpAccesos.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			ExpAccesos.Style.GradientAngle = 90;
			ExpAccesos.TabIndex = 5;
			ExpAccesos.Text = "Accesos Rapidos";
			ExpAccesos.TitleHeight = 32;
			ExpAccesos.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			ExpAccesos.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			ExpAccesos.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			ExpAccesos.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			ExpAccesos.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			ExpAccesos.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			ExpAccesos.TitleStyle.GradientAngle = 90;
			ExpAccesos.TitleText = "Accesos Directo";
			// buttonX1
			buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			buttonX1.Image = global::TelneVex.Properties.Resources.Cartred32;
			buttonX1.Location = new System.Drawing.Point(4, 41);
			buttonX1.Margin = new System.Windows.Forms.Padding(4);
			buttonX1.Name = "buttonX1";
			buttonX1.Size = new System.Drawing.Size(196, 38);
			buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonX1.TabIndex = 1;
			buttonX1.Text = "Venta Rápida";
			// tabStrip1
			tabStrip1.AutoSelectAttachedControl = true;
			tabStrip1.CanReorderTabs = true;
			tabStrip1.CloseButtonOnTabsVisible = true;
			tabStrip1.CloseButtonVisible = true;
			tabStrip1.Dock = System.Windows.Forms.DockStyle.Left;
			tabStrip1.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tabStrip1.Location = new System.Drawing.Point(5, 191);
			tabStrip1.Margin = new System.Windows.Forms.Padding(4);
			tabStrip1.MdiAutoHide = false;
			tabStrip1.MdiForm = this;
			tabStrip1.MdiTabbedDocuments = true;
			tabStrip1.Name = "tabStrip1";
			tabStrip1.SelectedTab = null;
			tabStrip1.SelectedTabFont = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Bold);
			tabStrip1.Size = new System.Drawing.Size(28, 305);
			tabStrip1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
			tabStrip1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
			tabStrip1.TabIndex = 7;
			tabStrip1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			// bItemPagosMultiples
			bItemPagosMultiples.Image = global::TelneVex.Properties.Resources.Invoice;
			bItemPagosMultiples.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			bItemPagosMultiples.Name = "bItemPagosMultiples";
			bItemPagosMultiples.SubItemsExpandWidth = 14;
			bItemPagosMultiples.Text = "Pagos Multiples";
			bItemPagosMultiples.Click += new System.EventHandler(bItemPagosMultiples_Click);
			// FormPrincipal
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			BackgroundImageUnderCaption = true;
			ClientSize = new System.Drawing.Size(1353, 525);
			Controls.Add(tabStrip1);
			Controls.Add(ExpAccesos);
			Controls.Add(bar1);
			Controls.Add(ribbonControlMenu);
			EnableGlass = false;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			IsMdiContainer = true;
			Margin = new System.Windows.Forms.Padding(4);
			Name = "FormPrincipal";
			Text = "TelneVex DEMO";
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
			Load += new System.EventHandler(FormPrincipal_Load);
			ribbonControlMenu.ResumeLayout(false);
			ribbonControlMenu.PerformLayout();
			ribbonPanel1.ResumeLayout(false);
			ribbonPanel6.ResumeLayout(false);
			ribbonPanel7.ResumeLayout(false);
			ribbonPanel5.ResumeLayout(false);
			ribbonPanel50.ResumeLayout(false);
			ribbonPanel2.ResumeLayout(false);
			ribbonPanel8.ResumeLayout(false);
			ribbonPanel3.ResumeLayout(false);
			ribbonPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)bar1).EndInit();
			ExpAccesos.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
