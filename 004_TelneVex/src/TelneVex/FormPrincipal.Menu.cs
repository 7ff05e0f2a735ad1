/*
 * Click handlers of the ribbon and application menu. Most handlers pass a factory to Abrir, which
 * shows a wait indicator, builds the form, makes it an MDI child of the main window and shows it,
 * reporting any exception in a message. Handlers that use Abrir build a new form on each click, so
 * clicking twice opens two windows. The password change, the duplicates report, the warehouse
 * change and the client lookup for attachments run as dialogs or direct calls outside Abrir.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.Almacen;
using Ralnevex.ClassLib;
using Ralnevex.Compras;
using Ralnevex.Configuracion;
using Ralnevex.Dialogos;
using Ralnevex.Finanzas;
using Ralnevex.Herramientas;
using Ralnevex.Mail;
using Ralnevex.Mantenimiento;
using Ralnevex.Reportes;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;
using TelneVex.Adjuntar;
using TelneVex.Compras;
using TelneVex.Configuracion;
using TelneVex.Dialogos;
using TelneVex.Gestion;
using TelneVex.Herramientas;
using TelneVex.Mantenimiento;
using TelneVex.Reportes;
using TelneVex.Ventas;

namespace TelneVex
{
    /* Botones de la cinta y del menú de la ventana principal: cada uno abre su pantalla */
    public partial class FormPrincipal
    {
        /// <summary>
        /// Abre la pantalla como ventana hija del sistema (pestaña del área de trabajo)
        /// </summary>
        private void Abrir(Func<Form> pantalla)
        {
            // The factory runs inside the try, so an exception thrown by a screen's constructor is
            // caught here and no window is shown.
            try
            {
                WaitFormRalnevex.Wait();
                Form form = pantalla();
                // Setting MdiParent makes the form a child window of the main form.
                // bItemAlmacen_Click counts these children through MdiChildren.
                form.MdiParent = this;
                form.Show();
                // ClearWait runs on the success path and again in the catch, so the wait indicator
                // is removed whichever way the try ends.
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void CerrarCaja()
        {
            // Shared by the close-cash button and by the startup warning when the user answers
            // yes.
            Abrir(() =>
            {
                FormCierreCaja objCloseCaja = new FormCierreCaja();
                // Called before the form is returned, so the closing data is loaded before Abrir
                // shows it.
                objCloseCaja.cargarAvanceCierre();
                return objCloseCaja;
            });
        }

        private void CambiarClave()
        {
            try
            {
                // Opened modal and outside Abrir, so it is not a child window and no wait
                // indicator is shown.
                new FormCambiarClave().ShowDialog();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void bItemAperturarCaja_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormAbrirCajaChica(0));
        }

        private void bItemCerrarCaja_Click(object sender, EventArgs e)
        {
            CerrarCaja();
        }

        private void bItemMovimientos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpeMovCierre());
        }

        private void bItemCobroDoc_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpeAmortizarDocumentos());
        }

        private void bItemTransCtas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpeTransferencias());
        }

        private void bItemPagoProveedores_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpePagarProveedor());
        }

        private void bItemPagoNC_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpePagarNC());
        }

        private void bItemClientesVent_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBuscarClientes2(false));
        }

        private void bItemBuscarGraduacion_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBuscarGraduacion());
        }

        private void bItemRegistrarVenta_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormVentaLuna());
        }

        private void bItemBuscarVentas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormNuevoBuscarVentas());
        }

        private void bItemMensajes_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMensajes());
        }

        private void bItemFactVentas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpeFacturacion());
        }

        private void bItemProformas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormProforma());
        }

        private void bItemBuscarProformas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBuscarProforma());
        }

        private void buttonItemNC_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpeNotaCredito());
        }

        private void bItemImportExcel_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormImportarExcel());
        }

        private void bItemImporEnti_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormImportClientes());
        }

        private void bItemExportacionCsv_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormExportacionCsv());
        }

        private void bItemImportAvan_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormImportarExcelAuto());
        }

        private void bItemAccesoPorGrupo_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormAccesoGrupo());
        }

        private void bItemAccesoPorUsuario_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormAccesoUsuario());
        }

        private void bItemUserCajas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormUsuarioCajaBanco());
        }

        private void bItemUsuarios_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantUserPer());
        }

        private void bItemBackup_Click(object sender, EventArgs e)
        {
            // adjuntar archivos (graduaciones escaneadas) al cliente elegido
            var buscar = new FormBuscarClientes2(true) { StartPosition = FormStartPosition.CenterParent };
            // ShowDialog blocks until the lookup closes, so Seleccionado and the selected id are
            // read afterwards.
            buscar.ShowDialog();
            // Only a confirmed selection opens the attachments. The id is parsed inside the
            // factory, so a non-numeric SelIdCliente is caught by Abrir and shown as an error.
            if (buscar.Seleccionado)
                Abrir(() => new FormArchivoAdjuntos { IdCliente = int.Parse(buscar.SelIdCliente), Text = "Archivos Adjuntos : " + buscar.SelNombres });
        }

        private void bItemEmpresa_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormDatosEmpresa());
        }

        private void bItemUserAlmacen_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormAccesoUserAlmacen());
        }

        private void bItemOptometroAlmacen_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormEspecialistaAlmacen());
        }

        private void bItemCorrelativoDoc_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantCorrelativoDoc());
        }

        private void bItemSistema_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormConfiguracion());
        }

        private void bItemCorreo_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormConfigCorreo());
        }

        private void bItemMaestro_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormClaveMaestra());
        }

        private void bItemConfiguracionImpresora_Click(object sender, EventArgs e)
        {
            // Opens the same configuration screen as bItemSistema, and so does the offline button
            // below.
            Abrir(() => new FormConfiguracion());
        }

        private void bItemOffline_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormConfiguracion());
        }

        private void bItemMensajesWhatsApp_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMensajesWhatsApp());
        }

        private void bItemGraficos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormGraficos());
        }

        private void bItemGraficosVendedor_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormReporteCobranzaVendedor());
        }

        private void bItemReporteCobranzaAlmacen_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormReporteCobranzaAlmacen());
        }

        private void bIttenRepClientesVent_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepSuscripcionClientes());
        }

        private void bItemRepNoInventGen_Click(object sender, EventArgs e)
        {
            // The three inventory report buttons share FormRepInventario and differ only in the
            // mode constant passed to it.
            Abrir(() => new FormRepInventario(FormRepInventario.NoInventariados));
        }

        private void bItemRepInvGen_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepInventario(FormRepInventario.Inventariados));
        }

        private void bItemRepInvDet_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepInventario(FormRepInventario.Detallado));
        }

        private void bItemRepProductos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepStockProductos());
        }

        private void bItemRepStockProd_Click(object sender, EventArgs e)
        {
            // Opens the same screen as bItemRepProductos.
            Abrir(() => new FormRepStockProductos());
        }

        private void bItemProdDup_Click(object sender, EventArgs e)
        {
            // Runs the duplicates report directly, with no child window, no wait indicator and no
            // exception handling in this handler.
            new ClassReports().ReportProdDuplicados();
        }

        private void bItemComparaInv_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepCompaProdMov());
        }

        private void bItemRepPorMov_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepProdPorMov());
        }

        private void bItemRepValorizaciones_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepOtros());
        }

        private void bItemRepCobranza_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepCobranzaClientes());
        }

        private void bItemCobranzaClientes_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepCobranzaClientes());
        }

        private void bItemRepVentasPend_Click(object sender, EventArgs e)
        {
            // Same screen as the two collection buttons above, but built with true for the pending
            // sales button.
            Abrir(() => new FormRepCobranzaClientes(true));
        }

        private void bItemEstadoCuentaCli_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepECCliente());
        }

        private void bItemReportVentas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepVentas());
        }

        private void bItemRepVentGrad_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepVendedorEspecialista());
        }

        private void bItemReportProductos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormReporProductos());
        }

        private void bItemRepVentasUtilidades_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepVentasUtilidades());
        }

        private void bItemComisiones_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormRepBonos());
        }

        private void bItemCajaBancos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantCajas());
        }

        private void bItemTiposOperacion_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantTipoOperacion());
        }

        private void bItemEspecialistas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantEspecialista());
        }

        private void bItemProveedores_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantProveedor());
        }

        private void bItemAlmacenes_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantAlmacen());
        }

        private void bItemDocumentos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantDocumentos());
        }

        private void bItemTipoTarjeta_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormTipoTarjeta());
        }

        private void bItemMantProductos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantProducto());
        }

        private void bItemMantLunas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormMantLunas());
        }

        private void bItemFactCompras_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormFactNI(0));
        }

        private void bItemFactVarias_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormDocCompraVarios(0));
        }

        private void bItemFactOC_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormFactOC(0));
        }

        private void bItemConsulFactCompras_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBuscarDocCompra());
        }

        private void bItemOC_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOrdenCompra(false));
        }

        private void bItemConsulOC_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBuscarOC());
        }

        private void bItemPedidosLunas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormPedidosLunas());
        }

        private void bItemStockProd_Click(object sender, EventArgs e)
        {
            // GProductosSimilarEqui picks the advanced lookup or the plain stock lookup. The cast
            // gives both branches the common type Form.
            Abrir(() => BlConfiguracion.GProductosSimilarEqui ? (Form)new FormConsultaAvanzada() : new FormConsultaStock());
        }

        private void bItemKardex_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormKardexAlmacen());
        }

        private void bItemKardexAgrupado_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormKardexColumns());
        }

        private void bItemAjusteInv_Click(object sender, EventArgs e)
        {
        }

        private void bItemAjusteMov_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormAjustarMovimientos());
        }

        private void bItemIngresoMerca_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormNotaIngreso());
        }

        private void bItemConsulEntradas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBusquedaEntradas());
        }

        private void bItemReporteMovimiento_Click(object sender, EventArgs e)
        {
            // Opens the same report as bItemRepPorMov.
            Abrir(() => new FormRepProdPorMov());
        }

        private void bItemSalidaMerca_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormNotaSalida());
        }

        private void bItemConsulSalidas_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBusquedaSalidas());
        }

        private void bItemGuiaRemision_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormOpeGuiaRemision());
        }

        private void bItemCierresCC_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormBuscarCajaChica());
        }

        private void bItemCajaSaldos_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormSaldosCajas());
        }

        private void bItemCambiarClave_Click(object sender, EventArgs e)
        {
            CambiarClave();
        }

        private void bItemAlmacen_Click(object sender, EventArgs e)
        {
            try
            {
                // The change dialog is reached only when this check on the open child windows
                // returns false.
                if (!MensajesBox.MensajeValidacion(this.MdiChildren.Length != 0, "Cierre todas la ventanas del Sistema para poder cambiar de almacen"))
                {
                    Form myForm = new FormCambiarAlmacen();
                    myForm.StartPosition = FormStartPosition.CenterParent;
                    // ShowDialog blocks, so the label below reads the warehouse name after the
                    // dialog has closed, whether or not it was changed.
                    myForm.ShowDialog();

                    // This text uses a different prefix and layout than MostrarSesion's, and it
                    // stays until MostrarSesion runs again after an idle unlock.
                    lbiAlmacen.Text = "ALMACEN : " + BlConfiguracion.CNombreAlmacen + "    ";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or the label update is shown instead of leaving
                // the click handler.
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void bItemActivar_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormActivar());
        }

        private void bItemAgenda_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormAgenda());
        }

        private void bItemAvisos_Click(object sender, EventArgs e)
        {
            // Opens the agenda and then shows the day's notices. This is the same call the startup
            // makes when GAvisosInicio is set.
            Abrir(() => new FormAgenda());
            Ralnevex.FormPrincipal.MostrarAvisosDelDia();
        }

        private void bItemPagosMultiples_Click(object sender, EventArgs e)
        {
            Abrir(() => new FormPagosMultiples());
        }
    }
}
