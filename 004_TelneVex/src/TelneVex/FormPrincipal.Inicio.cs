/*
 * Main MDI window. It shows the session in the status bar, builds the title from the license
 * state, fills the style list and, on load, warns about the cash register. cargarAccesoUsuario
 * hides every menu button and shows back only those the user's access rows allow, then selects the
 * first visible tab. The form also registers itself as an application message filter: key and
 * mouse messages refresh ultimaActividad, and activityWorker_Tick compares that time with
 * TiempoInactividad to lock the session behind a new login, which runs the access load again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using Ralnevex.Balloons;
using Ralnevex.Dialogos;
using Ralnevex.UtilForm;

namespace TelneVex
{
    /* Ventana principal de TelneVex: controles de la cinta, sesión en la barra de estado, accesos del usuario,
       avisos al iniciar, estilos y bloqueo del sistema por inactividad */
    public partial class FormPrincipal : Office2007RibbonForm, IMessageFilter
    {
        /// <summary>
        /// Módulo de los menús de TelneVex (tabla modulo)
        /// </summary>
        public const int IdModulo = 2;

        /// <summary>
        /// Idle span compared with the time elapsed since ultimaActividad on each tick of the
        /// activity timer.
        /// </summary>
        private static readonly TimeSpan TiempoInactividad = TimeSpan.FromMinutes(30);
        /// <summary>
        /// Written by PreFilterMessage for each key or mouse message on any window of the
        /// application thread, and reset after a successful unlock.
        /// </summary>
        private DateTime ultimaActividad = DateTime.Now;

        private IContainer components = null;
        /// <summary>
        /// activityWorker_Tick disables this timer while the login dialog is open and enables it
        /// again once the session is restored. Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer activityTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Ribbon menu items. SetAccesosRaiz compares the Name of these tabs, bars and buttons with
        /// NombreMenu from the access rows.
        /// </summary>
        private RibbonControl ribbonControlMenu;
        private RibbonPanel ribbonPanel1;
        private RibbonBar rbCaja;
        private ButtonItem bItemAperturarCaja;
        private ButtonItem bItemCerrarCaja;
        private ButtonItem bItemMovimientosCaja;
        private ButtonItem bItemCobroDoc;
        private ButtonItem bItemTransCtas;
        private ButtonItem bItemPagoProveedores;
        private ButtonItem bItemPagoNC;
        private RibbonBar rbDatos;
        private ButtonItem bItemClientesVent;
        private RibbonBar rbOptometria;
        private ButtonItem bItemBuscarGraduacion;
        private RibbonBar rbVentas;
        private ButtonItem bItemRegistrarVenta;
        private ButtonItem bItemBuscarVentas;
        private ButtonItem bItemMensajes;
        private ButtonItem bItemFactVentas;
        private ButtonItem bItemProformas;
        private ButtonItem bItemBuscarProformas;
        private ButtonItem buttonItemNC;
        private RibbonPanel ribbonPanel6;
        private RibbonBar rbImportHerram;
        private ButtonItem bItemImportExcel;
        private ButtonItem bItemImporEnti;
        private ButtonItem bItemImportAvan;
        private ButtonItem bItemExportacionCsv;
        private RibbonPanel ribbonPanel7;
        private RibbonBar rbAccesos;
        private ButtonItem bItemAccesoPorGrupo;
        private ButtonItem bItemAccesoPorUsuario;
        private ButtonItem bItemUserCajas;
        private RibbonBar rbDatosConfig;
        private ButtonItem bItemReporteMovimiento;
        private ButtonItem bItemUsuarios;
        private ButtonItem bItembackup;
        private ButtonItem bItemEmpresa;
        private ButtonItem bItemUserAlmacen;
        private ButtonItem bItemOptometroAlmacen;
        private ButtonItem bItemCorrelativoDoc;
        private RibbonBar rbConfiguracion;
        private ButtonItem bItemSistema;
        private ButtonItem bItemCorreo;
        private ButtonItem bItemMaestro;
        private ButtonItem bItemConfiguracionImpresora;
        private ButtonItem bItemOffline;
        private ButtonItem bItemMensajesWhatsApp;
        private ButtonItem bItemGraficos;
        private ButtonItem bItemGraficosVendedor;
        private ButtonItem bItemReporteCobranzaAlmacen;
        private RibbonPanel ribbonPanel5;
        private RibbonPanel ribbonPanel50;
        private RibbonBar rbRegistrosClientes;
        private ButtonItem bIttenRepClientesVent;
        private RibbonBar rbReportAlmacen;
        private ButtonItem bItemReportInventario;
        private ButtonItem bItemRepNoInventGen;
        private ButtonItem bItemRepInvGen;
        private ButtonItem bItemRepInvDet;
        private ButtonItem bItemRepProductos;
        private ButtonItem bItemRepStockProd;
        private ButtonItem bItemProdDup;
        private ButtonItem bItemComparaInv;
        private ButtonItem bItemRepPorMov;
        private ButtonItem bItemRepValorizaciones;
        private RibbonBar rbReportTesoreria;
        private ButtonItem bItemRepCobranza;
        private ButtonItem bItemCobranzaClientes;
        private ButtonItem bItemRepVentasPend;
        private ButtonItem bItemEstadoCuentaCli;
        private RibbonBar rbVentasReport;
        private RibbonBar rbVentasReportGraf;
        private ButtonItem bItemReportVentas;
        private ButtonItem bItemRepVentGrad;
        private ButtonItem bItemReportProductos;
        private ButtonItem bItemRepVentasUtilidades;
        private ButtonItem bItemComisiones;
        private RibbonPanel ribbonPanel2;
        private RibbonBar rbTesoreriaMant;
        private ButtonItem bItemCajaBancos;
        private RibbonBar rbUtilesMant;
        private ButtonItem bItemTiposOperacion;
        private RibbonBar rbDatosMant;
        private ButtonItem bItemEspecialistas;
        private ButtonItem bItemProveedores;
        private ButtonItem bItemAlmacenes;
        private ButtonItem bItemDocumentos;
        private ButtonItem bItemTipoTarjeta;
        private RibbonBar rbProdMant;
        private ButtonItem bItemMantProductos;
        private ButtonItem bItemMantLunas;
        private RibbonPanel ribbonPanel8;
        private RibbonPanel ribbonPanel9;
        private RibbonBar rbFactCompras;
        private ButtonItem bItemFactComprasNI;
        private ButtonItem bItemFactVarias;
        private ButtonItem bItemFactOC;
        private ButtonItem bItemConsultaFC;
        private RibbonBar rbLogistica;
        private ButtonItem bItemOC;
        private ButtonItem bItemConsulOC;
        private ButtonItem bItemPedidosLunas;
        private RibbonPanel ribbonPanel3;
        private RibbonBar rbAlmacenConsulta;
        private ButtonItem bItemStockProd;
        private RibbonBar rbInventAlm;
        private ButtonItem bItemKardex;
        private ButtonItem bItemKardexAgrupado;
        private ButtonItem bItemAjusteInv;
        private ButtonItem bItemAjusteMov;
        private RibbonBar rbMovimientosAlm;
        private ButtonItem bItemIngresoMerca;
        private ButtonItem bItemConsulEntradas;
        private ButtonItem bItemSalidaMerca;
        private ButtonItem bItemConsulSalidas;
        private ButtonItem bItemGuiaRemision;
        private RibbonPanel ribbonPanel4;
        private RibbonBar rbCajas;
        private ButtonItem bItemCierresCC;
        private ButtonItem bItemCajaSaldos;
        private ApplicationButton applicationButton1;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private ItemContainer itemContainer3;
        private ButtonItem bItemCambiarClave;
        private ButtonItem bItemAlmacen;
        private ButtonItem bItemActivar;
        private ButtonItem buttonItem7;
        private LabelItem labelItem1;
        private ComboBoxItem comboBoxItemStyle;
        private ButtonItem bItemAgenda;
        private ButtonItem bItemAvisos;
        private GalleryContainer galleryContainer1;
        private LabelItem labelItem4;
        private LabelItem lbItemVersion;
        private ItemContainer itemContainer4;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem13;
        /// <summary>
        /// The tabs in the list inside cargarAccesoUsuario are tried in that order to pick the tab
        /// selected after the access load.
        /// </summary>
        private RibbonTabItem rTabGestion;
        private RibbonTabItem rTabMant;
        private RibbonTabItem rTabCompras;
        private RibbonTabItem rTabAlmacen;
        private RibbonTabItem rTabTesoreria;
        private RibbonTabItem rTabReportes;
        private RibbonTabItem rTabHerramientas;
        private RibbonTabItem rTabConfiguracion;
        private RibbonTabItem rTabReporteGraf;
        private StyleManager styleManager1;
        private Bar bar1;
        /// <summary>
        /// Status bar labels written by MostrarSesion. bItemAlmacen_Click also rewrites lbiAlmacen
        /// after a warehouse change.
        /// </summary>
        private LabelItem lbiUsuario;
        private LabelItem lbiCaja;
        private LabelItem lbiAlmacen;
        private LabelItem labelItem2;
        private LabelItem lbFecha;
        private ExpandablePanel ExpAccesos;
        private ButtonX buttonX1;
        private TabStrip tabStrip1;
        private ButtonItem bItemPagosMultiples;

        public FormPrincipal()
        {
            // InitializeComponent must run first, because MostrarSesion and CargarEstilos write to
            // controls it creates.
            InitializeComponent();
            MostrarSesion();
            if (!BlConfiguracion.CIsDemo)
            {
                this.Text = BlConfiguracion.RNombreSistema + " Licencia a: " + BlConfiguracion.ENombreEmpresa;
            }
            else
            {
                this.Text = BlConfiguracion.RNombreSistema + " DEMO";
            }
            CargarEstilos();
            // Registers this form to see every message of the application thread before it is
            // dispatched. Dispose removes the registration again.
            Application.AddMessageFilter(this);
        }

        private void MostrarSesion()
        {
            lbiUsuario.Text = "USUARIO : " + BlConfiguracion.CResponsable + "     ";
            lbiAlmacen.Text = "ESTABLEC : " + BlConfiguracion.CNombreAlmacen + " / " + BlConfiguracion.CDireccionEstablecimiento;
            lbFecha.Text = "FECHA : " + BlConfiguracion.CFechaActual.ToShortDateString();
            lbiCaja.Text = "CAJA : " + BlConfiguracion.CNombreCaja + "   ";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unregisters the filter so the application stops calling PreFilterMessage on a
                // disposed form.
                Application.RemoveMessageFilter(this);
                activityTimer.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        public bool cargarAccesoUsuario(int IdModulo)
        {
            try
            {
                // A super user keeps every menu item as designed: nothing is hidden and no tab is
                // chosen here.
                if (BlConfiguracion.CIsSuperUsuario)
                    return true;
                BlUsuario user = new BlUsuario();
                user.IdUsuario = BlConfiguracion.CIdUsuario;
                DataTable dataAccesos = user.LoadAccesoSistema(IdModulo, BlConfiguracion.CIdGrupo);
                if (dataAccesos == null)
                {
                    MensajesBox.MensajeAdvertencia("Error al Obtener los datos del acceso del sistema : " + user.MessageErrorConnection);
                    return false;
                }
                if (dataAccesos.Rows.Count == 0)
                {
                    MensajesBox.MensajeAdvertencia("Este usuario no cuenta con privilegios de Acceso, consulte con el administrador");
                    return false;
                }
                // Everything is hidden first, so only items named in the access rows can become
                // visible, and any item missing from the rows stays hidden.
                SetControlOcultar(ribbonControlMenu);
                foreach (DataRow fila in dataAccesos.Rows)
                {
                    // A non-blank per-user value overrides the group value, and only "0" hides.
                    // For example, Visible 1 with VisibleUser 0 hides the item, Visible 0 with a
                    // blank VisibleUser hides it, and Visible 0 with VisibleUser 1 shows it.
                    string visible = (fila["VisibleUser"].ToString().Trim() == "") ? fila["Visible"].ToString() : fila["VisibleUser"].ToString();
                    SetAccesosRaiz(fila["NombreMenu"].ToString(), visible != "0");
                }
                // The first visible tab in this fixed order becomes the selected tab. If none is
                // visible, the user is treated as having no usable privileges and the method
                // returns false.
                foreach (RibbonTabItem tab in new[] { rTabGestion, rTabTesoreria, rTabCompras, rTabAlmacen, rTabMant, rTabHerramientas, rTabReportes, rTabConfiguracion })
                {
                    if (tab.Visible)
                    {
                        tab.Checked = true;
                        return true;
                    }
                }
                MensajesBox.MensajeAdvertencia("El usuario Seleccionado no cuenta con los privilegios suficientes");
                return false;
            }
            catch (Exception ex)
            {
                // Any exception while loading accesses is shown and reported to the caller as no
                // access.
                MessageBox.Show("Error en la aplicación al cargar los datos de Acceso del usuario: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void SetControlOcultar(RibbonControl ribbon)
        {
            foreach (BaseItem item in Ralnevex.FormPrincipal.ItemsMenu(ribbon))
            {
                // ApplicationButton is also a ButtonItem, so it is excluded here to keep the
                // application button visible.
                if (item is ButtonItem && !(item is ApplicationButton))
                    item.Visible = false;
            }
        }

        private void SetAccesosRaiz(string nombreMenu, bool visible)
        {
            // Every item with that name is updated, so duplicate names all follow the same row. A
            // name that matches nothing changes nothing.
            foreach (BaseItem item in Ralnevex.FormPrincipal.ItemsMenu(ribbonControlMenu))
            {
                if (item.Name == nombreMenu)
                    item.Visible = visible;
            }
            // Controls.Find with true also searches nested controls, which covers ribbon bars and
            // panels, since they are controls rather than items.
            foreach (Control control in ribbonControlMenu.Controls.Find(nombreMenu, true))
                control.Visible = visible;
        }

        private void CargarEstilos()
        {
            // The items are the eStyle values themselves, which is what lets the handler below
            // cast SelectedItem straight back to eStyle.
            comboBoxItemStyle.Items.AddRange(new object[] { eStyle.Office2007Black, eStyle.Office2007Blue, eStyle.Office2007Silver,
                eStyle.Office2007VistaGlass, eStyle.Office2010Black, eStyle.Office2010Blue, eStyle.Office2010Silver, eStyle.VisualStudio2010Blue,
                eStyle.VisualStudio2012Dark, eStyle.VisualStudio2012Light, eStyle.Windows7Blue, eStyle.Metro });
        }

        private void comboBoxItemStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected. SelectedItem is then null, and the
                // cast to eStyle would throw.
                if (comboBoxItemStyle.SelectedIndex != -1)
                    this.styleManager1.ManagerStyle = (eStyle)comboBoxItemStyle.SelectedItem;
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void FormPrincipal_Load(object sender, EventArgs e)
        {
            // Runs before the checks below, which read the cash register state from
            // BlConfiguracion.
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();

            // A state of C shows a balloon pointing at the open-cash button, in place of the
            // unclosed-cash warning.
            if (BlConfiguracion.CEstadoCierreCaja == "C")
            {
                FormBallonCaja localizadorMsg = new FormBallonCaja();
                localizadorMsg.Owner = this;
                localizadorMsg.Show(this.bItemAperturarCaja, true);
            }
            else if (BlConfiguracion.GMensajeCierre
                && BlConfiguracion.CFechaActual.ToShortDateString() != BlConfiguracion.CFechaAPerturaCierre.ToShortDateString())
            {
                // Reached only when the message is enabled and the session date differs from the
                // opening date. For example, an opening on the 7th and a session date of the 10th,
                // both at midnight, give 3 days.
                TimeSpan tDias = BlConfiguracion.CFechaActual - BlConfiguracion.CFechaAPerturaCierre;
                FormWarning dScelCierre = new FormWarning();
                dScelCierre.TitleMsj = "NO HA CERRADO CAJA";
                dScelCierre.Mensaje = "Estimado usuario al parecer no ha cerrado caja hace " + tDias.Days + " días, desea cerrarlo (CLIC EN SI)?. Ó continuar con el mismo cierre(CLIC EN NO)?";
                dScelCierre.ShowDialog();
                // Yes opens the cash closing screen. No keeps working with the same opening.
                if (dScelCierre.Aceptar)
                    this.CerrarCaja();
            }

            // The day's notices are shown after the cash checks, whatever their outcome.
            if (BlConfiguracion.GAvisosInicio)
                Ralnevex.FormPrincipal.MostrarAvisosDelDia();
        }

        /// <summary>
        /// Las teclas y el ratón sobre cualquier ventana del sistema cuentan como actividad del usuario
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Messages in these two ranges refresh the activity time, and all other messages leave
            // it unchanged.
            if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E))
                ultimaActividad = DateTime.Now;
            // Returning false lets every message go on to its control, so the filter only
            // observes.
            return false;
        }

        /// <summary>
        /// Tras un tiempo sin actividad del usuario se bloquea el sistema hasta iniciar sesión otra vez; cancelar cierra el sistema
        /// </summary>
        private void activityWorker_Tick(object sender, EventArgs e)
        {
            // Ticks before the idle span has passed do nothing. For example, with last activity at
            // 10:00, a tick at 10:29 returns and one at 10:31 locks the session.
            if (DateTime.Now - ultimaActividad < TiempoInactividad)
                return;
            // Stops further ticks while the modal login is open, because timer messages are still
            // dispatched during ShowDialog.
            activityTimer.Enabled = false;
            using (FormLogin login = new FormLogin())
            {
                // Cancelling the login, or failing to load the accesses of the user who signed in,
                // closes the main window. A successful login applies that user's menu permissions
                // again.
                if (login.ShowDialog(this) != DialogResult.OK || !cargarAccesoUsuario(IdModulo))
                {
                    Close();
                    return;
                }
            }
            // The session labels are rewritten and the idle clock restarted before ticks resume,
            // so the next tick does not lock the session again at once.
            MostrarSesion();
            ultimaActividad = DateTime.Now;
            activityTimer.Enabled = true;
        }
    }
}
