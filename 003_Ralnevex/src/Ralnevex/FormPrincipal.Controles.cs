/*
 * Builds the main ribbon window and launches the program's working screens from it. The
 * constructor first creates the designer controls, then fills the status-bar labels and the window
 * title from static values on BlConfiguracion, and finally calls CargarEstilos. Most click
 * handlers follow one shape: show the wait indicator, create a screen, make it an MDI child of
 * this form, show it, then clear the indicator. Errors are caught and passed to
 * MensajesBox.MensajeError. Changing the store or branch is the exception: it first checks for
 * open child windows and then uses a modal dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using ReportsLayer.RExportFiles;
using Ralnevex.Compras;
using log4net;
using BusinessLayer;
using Ralnevex.Ventas;
using Ralnevex.Mail;
using Ralnevex.Almacen;
using Ralnevex.ClassLib;
using Ralnevex.Clientes;
using Ralnevex.Proveedor;
using Ralnevex.Maestros;
using Ralnevex.Proyectos;
using Ralnevex.Finanzas;
using Ralnevex.Mantenimiento;
using Ralnevex.Herramientas;
using Ralnevex.Comprobantes;
using Ralnevex.UtilForm;
using Ralnevex.Configuracion;



using Ralnevex.Dialogos;

namespace Ralnevex
{
    public partial class FormPrincipal : RibbonForm
    {
        /// <summary>
        /// Designer-held references to the ribbon, its panels, bars, buttons and status labels. The
        /// constructor and handlers use them only after InitializeComponent has created them,
        /// because until then every one of these fields is null.
        /// </summary>
        private RibbonControl ribbonControlMenu;
         private RibbonPanel ribbonPanel1;
        private RibbonBar ribbonBar1;
        private RibbonPanel ribbonPanel2;
        private ApplicationButton applicationButton1;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private ItemContainer itemContainer3;
        private ButtonItem bItemCambiarPass;
        private ButtonItem bItemCambiarAlmacen;
        private GalleryContainer galleryContainer1;
        private ItemContainer itemContainer4;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem13;
        /// <summary>
        /// Ribbon tabs, one per functional area. Each tab is paired with a RibbonPanel that holds
        /// the RibbonBar groups of buttons for that area.
        /// </summary>
        private RibbonTabItem rTabVentas;
        private RibbonTabItem rTabCompras;
        private ButtonItem bItemCambiarClave;
        private QatCustomizeItem qatCustomizeItem1;
        private RibbonPanel rbVarios;
        private RibbonPanel ribbonPanel4;
        private RibbonTabItem rTabFinanzas;
        private RibbonTabItem rTabAlmacen;
        private RibbonPanel ribbonPanel6;
        private RibbonPanel ribbonPanel7;
        private RibbonPanel ribbonPanel8;
         private RibbonTabItem rTabMaestros;
        private RibbonTabItem rTabHerramientas;
        private RibbonTabItem rTabConfiguracion;
        private ButtonItem bItemCotizacion;
        private ButtonItem bItemRegistrarVenta;
        private ButtonItem bItemNC;
         private RibbonBar rbCaja;
        private ButtonItem bItemAperturarCaja;
        private ButtonItem bItemCerrarCaja;
        private ButtonItem bItemMovCierre;
        private RibbonBar rbDatos;
        private ButtonItem bItemClientesVent;
        private Bar bar1;
        /// <summary>
        /// Status-bar label for the logged-in user. The constructor writes it once and no handler
        /// in this file changes it afterwards.
        /// </summary>
        private LabelItem lbiUsuario;
        /// <summary>
        /// Status-bar label for the active cash box. It is set only in the constructor from
        /// BlConfiguracion.CNombreCaja.
        /// </summary>
        private LabelItem lbiCaja;
        /// <summary>
        /// Status-bar label for the active store or branch. The constructor writes it, and
        /// bItemCambiarAlmacen_Click rewrites it after the user picks another one.
        /// </summary>
        private LabelItem lbiAlmacen;
        private LabelItem lbServer;
        private LabelItem labelItem3;
        /// <summary>
        /// Status-bar label for the working date. The constructor fills it from
        /// BlConfiguracion.CFechaActual.
        /// </summary>
        private LabelItem lbFecha;
        private TabStrip tabStrip1;
        private TabItem tabItem1;
        private RibbonBar rbMovimientosAlm;
        private ButtonItem bItemIngresoMerca;
        private ButtonItem bItemConsulEntradas;
        private ButtonItem bItemSalidaMerca;
        private ButtonItem bItemConsulSalidas;
        private ButtonItem bItemGuiaRemision;
        private RibbonBar rbInventAlm;
        private ButtonItem bItemKardex;
        private ButtonItem bItemAjusteMov;
        private RibbonBar rbOrdenesCompra;
        private RibbonBar rbCobranza;
        private ButtonItem bItemCobroDoc;
        private ButtonItem bItemPagoProveedor;
        private ButtonItem bItemPagoNC;
         private RibbonBar rbImportHerram;
        private ButtonItem bItemImportExcel;
         private RibbonBar rbDatosConfig;
        private ButtonItem bItemEmpresa;
        private ButtonItem bItemCorrelativoDoc;
        private RibbonBar rbConfiguracion;
        private ButtonItem bItemSistema;
        private ButtonItem bItemCorreo;
        private RibbonPanel ribbonPanel9;
        private RibbonTabItem rTabMantenimiento;
        private RibbonBar rbProdMant;
        private ButtonItem bItemMantProductos;
        private RibbonBar rbCajas;
        private ButtonItem bItemCierresCC;
        private ButtonItem bItemSaldosCaja;
        private RibbonBar rbReportesFinanzas;
        private ButtonItem bItemTranferencias;
        private RibbonBar rbEmpresa;
        private RibbonBar rbTipos;
        private ButtonItem bItemOC;
        private ButtonItem bItemConsultaOC;
        private ButtonItem bItemBuscarCotizacion;
        private StyleManager styleManager1;
        private ButtonItem bItemEstadoCtaCliente;
        private RibbonBar rbFacturacion;
        private ButtonItem bItemFacturas;
        private ButtonItem bItemConsFactVenta;
        private ButtonItem bItemVentasFactYNo;
         private ButtonItem bItemRepCobranza;
        private ButtonItem bItemOpeClientes;
        private ButtonItem bItemConceptoOpe;
        private ButtonItem bItemDocumentos;
        private RibbonBar rbNotasPedAlm;
        private ButtonItem bItemPedidosMerca;
        private ButtonItem bItemAtiendePedidos;
        private ButtonItem bItemConsultaPedidos;
        private RibbonPanel ribbonPanel5;
        private RibbonTabItem rTabReportes;
        private RibbonBar rbReportesVentas;
        private ButtonItem bItemRepVentas;
        private ButtonItem bItemRepProdVend;
        private RibbonBar rbRepGerenciales;
        private ButtonItem bItemRepUtilVentas;
        private ButtonItem bItemRepResuMensual;
         private RibbonBar rbReportesAlmacen;
        private ButtonItem bItemRepStockProductos;
        private ButtonItem bItemRepModelDuplica;
        private ButtonItem bItemRepMoviConStock;
        private ButtonItem bItemRepMovi;
        private ButtonItem bItemEstablec;
        private RibbonBar rbVariosFinanzas;
        private ButtonItem bItemDeudorAcre;
        private ButtonItem bItemRepProdFormaAgrup;
        private ButtonItem bItemBuscarVentas;
        private ButtonItem bItemRepStockLotes;
         private RibbonPanel ribbonPanel10;
        private RibbonTabItem rTabProyectos;
        private ButtonItem btemImportClieProv;
        private RibbonBar rbProyectos;
        private ButtonItem bItemProyectos;
        private ButtonItem bItemEjecucionProy;
        private ButtonItem bItemFichaGasto;
        private ButtonItem bItemControlFichas;
        private ButtonItem bItemOpeSaldosProy;
        private ButtonItem bItemLotes;
        private RibbonBar rbAccesos;
        private ButtonItem bItemAccesoPorGrupo;
        private ButtonItem bItemAccesoPorUsuario;
        private ButtonItem bItemProveedores;
        private ButtonItem bItemFactVentas;
        private ButtonItem bItemHonorObra;
        private LabelItem labelItem1;
        private ComboBoxItem comboBoxItemStyle;
        private ButtonItem bItemPromociones;
        private ButtonItem bItemCobroLetras;
        private ButtonItem bItemRepLetrasCambio;
        private ButtonItem bItemRepValoriza;
         private ButtonItem bItemUsuarios;
        private RibbonBar rbFacturasCompra;
        private ButtonItem bItemFactCompras;
        private ButtonItem bItemFactComprasVarias;
        private ButtonItem bItemConsulFactCompras;
        private ButtonItem bItemFactOC;
        private ButtonItem bItemAccesoCaja;
        private ButtonItem bItemAccesoAlmacen;
        private ButtonItem bItemCajaBancos;
        private ButtonItem bItemKardexRep;
        private ButtonItem bItemNewProdAddStock;
        private ButtonItem bItemAgenda;
        private ButtonItem bItemConsultaStock;
        private ButtonItem bItemLetrasProv;
        private ButtonItem bItemTipoTarj;
        private ButtonItem bItemSQL;

         /// <summary>
         /// Container for designer components that need disposal. It stays null unless the designer
         /// code assigns it.
         /// </summary>
         private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: the controls are created first, then the labels and title are filled
        /// from BlConfiguracion, and styles are loaded last, once every control exists.
        /// </summary>
        public  FormPrincipal()
        {
            // Every label written below is created here, so moving any assignment above this call
            // would throw a NullReferenceException.
            InitializeComponent();

           

            // The trailing spaces act as padding, keeping the next status-bar item visually apart
            // from the user name.
            lbiUsuario.Text = "USUARIO : " + BlConfiguracion.CResponsable + "     ";
            // The escaped backslash puts one literal backslash in the text. For example, a server
            // value of "SRV01" displays as "SERVER \ SRV01".
            lbServer.Text = "SERVER \\ " + BlConfiguracion.CServer;
            // Combines the store name and the branch address with a slash. For example, "Central"
            // and "Av. Lima 100" give "ESTABLEC : Central / Av. Lima 100".
            lbiAlmacen.Text = "ESTABLEC : " + BlConfiguracion.CNombreAlmacen + " / " + BlConfiguracion.CDireccionEstablecimiento;
            // ToShortDateString formats the date with the current culture's short date pattern, so
            // the same date can display differently on machines with different regional settings.
            lbFecha.Text = "FECHA : " + BlConfiguracion.CFechaActual.ToShortDateString();

            lbiCaja.Text = "CAJA : " + BlConfiguracion.CNombreCaja + "   ";
            // The title depends on the CIsDemo flag. When it is false, the company name is
            // appended after "Licencia a:". When it is true, only the system name plus " DEMO" is
            // shown.
            if (!BlConfiguracion.CIsDemo)
            {
                this.Text = BlConfiguracion.RNombreSistema + " Licencia a: " + BlConfiguracion.ENombreEmpresa;
            }
            else
            {
                this.Text = BlConfiguracion.RNombreSistema + " DEMO";
            }

              
            // Runs after all controls and labels are ready, so anything it applies to the ribbon
            // finds them already built.
            CargarEstilos();
               
        }

      

        /// <summary>
        /// Opens the cash and bank user assignment screen. ClearWait sits after the try/catch, so
        /// it runs on both the success path and the error path; the catch never rethrows.
        /// </summary>
        private void bItemAccesoCaja_Click(object sender, EventArgs e)
        {
            try
            {
                // The indicator is shown before the screen is constructed, so it covers any work
                // the screen's constructor does.
                WaitFormRalnevex.Wait();
                FormUsuarioCajaBanco objBuscarProducto = new FormUsuarioCajaBanco();
                // Making the screen an MDI child keeps it inside the main window. It then also
                // appears in MdiChildren, which bItemCambiarAlmacen_Click checks before allowing a
                // store change.
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, prefixed with a fixed text. The stack trace
                // and inner exceptions are not included.
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            // Reached whether Show succeeded or an exception was caught, because the catch block
            // handles the exception without leaving the method.
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens group-level access management with the same wait, MDI child, show and clear
        /// sequence as the cash access handler.
        /// </summary>
        private void bItemAccesoPorGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormAccesoGrupo objBuscarProducto = new FormAccesoGrupo();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens per-user access management. It follows the shape where ClearWait comes after the
        /// try/catch.
        /// </summary>
        private void bItemAccesoPorUsuario_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormAccesoUsuario objBuscarProducto = new FormAccesoUsuario();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens the agenda. This variant clears the indicator inside both branches instead of
        /// after the try/catch; the effect is the same, since one of the two calls always runs.
        /// </summary>
        private void bItemAgenda_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormAgenda objBuscarProducto = new FormAgenda();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                // The indicator is cleared before the error message is shown, so it is no longer
                // on screen while the user reads the error.
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void bItemAjusteInv_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the movement adjustment screen. The indicator is cleared separately in the success
        /// and error branches.
        /// </summary>
        private void bItemAjusteMov_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormAjustarMovimientos objBuscarProducto = new FormAjustarMovimientos();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens store maintenance. It uses the same duplicated-ClearWait shape as the agenda
        /// handler.
        /// </summary>
        private void bItemAlmacenes_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormMantAlmacen objBuscarProducto = new FormMantAlmacen();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the petty-cash opening screen with 0 as the constructor argument. How that
        /// argument is interpreted is decided inside FormAbrirCajaChica.
        /// </summary>
        private void bItemAperturarCaja_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormAbrirCajaChica objBuscarProducto = new FormAbrirCajaChica(0);
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens order attention. The main form is passed to the constructor as well as being set
        /// as MdiParent, which gives the screen a direct reference to this window.
        /// </summary>
        private void bItemAtiendePedidos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormAtencionPedidos objBuscarProducto = new FormAtencionPedidos(this);
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the quotation search. Unlike most handlers, it never calls Wait or ClearWait, so
        /// no indicator appears while the screen is being built.
        /// </summary>
        private void bItemBuscarCotizacion_Click(object sender, EventArgs e)
        {
            try
            {
                FormBuscarProforma objBuscarProducto = new FormBuscarProforma();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
            
        }

        /// <summary>
        /// Opens the sales search screen, clearing the indicator in both branches.
        /// </summary>
        private void bItemBuscarVentas_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormBuscarVentas objBuscarProducto = new FormBuscarVentas();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens cash and bank maintenance. ClearWait runs once, after the try/catch.
        /// </summary>
        private void bItemCajaBancos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormMantCajas objBuscarProducto = new FormMantCajas();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Changes the active store. This is only allowed with no child windows open, since open
        /// screens may be working with the previous store.
        /// </summary>
        private void bItemCambiarAlmacen_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes whether any MDI child exists to MensajeValidacion. The dialog opens only
                // when that call returns false; with no children, the condition passed in is
                // false.
                if (!MensajesBox.MensajeValidacion(this.MdiChildren.Length != 0, "Cierre todas la ventanas del Sistema para poder cambiar de almacen"))
                {
                    // Centred on its parent and shown modally, so execution pauses here until the
                    // dialog is closed.
                    Form myForm = new FormCambiarAlmacen();
                    myForm.StartPosition = FormStartPosition.CenterParent;
                    myForm.ShowDialog();

                    // Runs only after the modal dialog closes, so it reads the store name as the
                    // dialog left it. It writes a different prefix and no address part, unlike the
                    // constructor's format.
                    lbiAlmacen.Text = "ALMACEN : " + BlConfiguracion.CNombreAlmacen + "    ";
                 }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// This button and bItemCambiarPass both call CambiarClave, so two ribbon entries lead to
        /// the same routine.
        /// </summary>
        private void bItemCambiarClave_Click(object sender, EventArgs e)
        {
            CambiarClave();
        }

        /// <summary>
        /// Shares CambiarClave with bItemCambiarClave_Click. Any change to that routine affects
        /// both buttons.
        /// </summary>
        private void bItemCambiarPass_Click(object sender, EventArgs e)
        {
            CambiarClave();
        }

        /// <summary>
        /// Delegates entirely to CerrarCaja, with no wait indicator and no try/catch at this level.
        /// </summary>
        private void bItemCerrarCaja_Click(object sender, EventArgs e)
        {
            CerrarCaja();
        }

        /// <summary>
        /// Opens the search for petty-cash closures, clearing the indicator in both branches.
        /// </summary>
        private void bItemCierresCC_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormBuscarCajaChica objBuscarProducto = new FormBuscarCajaChica();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the client search with false as its constructor argument. The size is set before
        /// Show, so the window first appears at 800 by 450 pixels.
        /// </summary>
        private void bItemClientesVent_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormBuscarClientes objBuscarProducto = new FormBuscarClientes(false);
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Height = 450;
                objBuscarProducto.Width = 800;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the document payment (amortization) screen, clearing the indicator in both
        /// branches.
        /// </summary>
        private void bItemCobroDoc_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormOpeAmortizarDocumentos objBuscarProducto = new FormOpeAmortizarDocumentos();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens bill-of-exchange collection. ClearWait runs after the try/catch, covering both
        /// outcomes.
        /// </summary>
        private void bItemCobroLetras_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormOpeCobroLetras objBuscarProducto = new FormOpeCobroLetras();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens operation type maintenance, clearing the indicator in both branches.
        /// </summary>
        private void bItemConceptoOpe_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormMantTipoOperacion objBuscarProducto = new FormMantTipoOperacion();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the sales invoice operations screen. It is wired to the button for consulting
        /// sales invoices.
        /// </summary>
        private void bItemConsFactVenta_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormOpeFacturaVenta objBuscarProducto = new FormOpeFacturaVenta();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the advanced product query directly. bItemConsultaStock_Click can also open this
        /// same screen.
        /// </summary>
        private void bItemConsulAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormConsultaAvanzada objBuscarProducto = new FormConsultaAvanzada();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the search for goods entries into the warehouse.
        /// </summary>
        private void bItemConsulEntradas_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormBusquedaEntradas objBuscarProducto = new FormBusquedaEntradas();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the purchase document search, clearing the indicator in both branches.
        /// </summary>
        private void bItemConsulFactCompras_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormBuscarDocCompra objBuscarProducto = new FormBuscarDocCompra();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the search for goods issued from the warehouse.
        /// </summary>
        private void bItemConsulSalidas_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormBusquedaSalidas objBuscarProducto = new FormBusquedaSalidas();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the purchase order search. ClearWait runs once, after the try/catch.
        /// </summary>
        private void bItemConsultaOC_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormBuscarOC objBuscarProducto = new FormBuscarOC();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens the order query screen, clearing the indicator in both branches.
        /// </summary>
        private void bItemConsultaPedidos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormConsultarPedidos objBuscarProducto = new FormConsultarPedidos();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Picks one of two stock screens from a configuration flag and opens it as an MDI child.
        /// </summary>
        private void bItemConsultaStock_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                // When GProductosSimilarEqui is false, the simple stock query opens. When it is
                // true, FormConsultaAvanzada opens instead, the same screen as the advanced query
                // button.
                if (!BlConfiguracion.GProductosSimilarEqui)
                {
                    FormConsultaStock objBuscarProducto = new FormConsultaStock();
                    objBuscarProducto.MdiParent = this;
                    objBuscarProducto.Show();
                }
                else
                {
                    FormConsultaAvanzada objBuscarProducto = new FormConsultaAvanzada();
                    objBuscarProducto.MdiParent = this;
                    objBuscarProducto.Show();
                }
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens expense sheet control. ClearWait runs after the try/catch.
        /// </summary>
        private void bItemControlFichas_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormControlFichaGasto objBuscarProducto = new FormControlFichaGasto();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens document number sequence maintenance. ClearWait runs after the try/catch.
        /// </summary>
        private void bItemCorrelativoDoc_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormMantCorrelativoDoc objBuscarProducto = new FormMantCorrelativoDoc();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens mail configuration. ClearWait runs after the try/catch.
        /// </summary>
        private void bItemCorreo_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormConfigCorreo objBuscarProducto = new FormConfigCorreo();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens a new quotation screen. Like the quotation search, it shows no wait indicator.
        /// </summary>
        private void bItemCotizacion_Click(object sender, EventArgs e)
        {
            try
            {
                FormProforma objBuscarProducto = new FormProforma();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens debtor and creditor operations, clearing the indicator in both branches.
        /// </summary>
        private void bItemDeudorAcre_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormOpeDeudorAcreedor objBuscarProducto = new FormOpeDeudorAcreedor();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens document maintenance. ClearWait runs after the try/catch.
        /// </summary>
        private void bItemDocumentos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormMantDocumentos objBuscarProducto = new FormMantDocumentos();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens the project consolidation screen. ClearWait runs once after the try/catch,
        /// whichever path was taken.
        /// </summary>
        private void bItemEjecucionProy_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                FormConsolProyecto objBuscarProducto = new FormConsolProyecto();
                objBuscarProducto.MdiParent = this;
                objBuscarProducto.Show();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

            WaitFormRalnevex.ClearWait();
        }
    }
}
