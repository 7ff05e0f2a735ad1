/*
 * Opens the application's working windows from the main ribbon form's menu items. Most Click
 * handlers build a new form, set this form as its MdiParent so it opens inside the main window,
 * and call the non-modal Show. Most handlers wrap that work in WaitFormRalnevex.Wait and
 * ClearWait. Every handler but one catches any exception and reports its message through
 * MensajesBox.MensajeError with the same Spanish prefix. The handlers share no fields, and each
 * click creates a fresh instance, so clicking the same item twice opens two separate windows.
 */
using DevComponents.DotNetBar;
using Ralnevex.Almacen;
using Ralnevex.ClassLib;
using Ralnevex.Compras;
using Ralnevex.Configuracion;
using Ralnevex.DbSql;
using Ralnevex.Dialogos;
using Ralnevex.Finanzas;
using Ralnevex.Herramientas;
using Ralnevex.Mantenimiento;
using Ralnevex.Maestros;
using Ralnevex.Proyectos;
using Ralnevex.Reportes;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;
using System;
using System.Windows.Forms;

namespace Ralnevex
{
    public partial class FormPrincipal : RibbonForm
    {
        /// <summary>
        /// Opens FormDatosEmpresa inside the main window. This is the first of two layouts used
        /// below. Here ClearWait sits after the try/catch, so it runs on both paths, and on failure
        /// it runs only after MensajeError has returned. For example, if the FormDatosEmpresa
        /// constructor throws, Show is never reached, the user sees "Error en la aplicación: "
        /// followed by the exception text, and then ClearWait is called.
        /// </summary>
        private void bItemEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                // Wait is called before the form is constructed, so any time the constructor
                // spends loading falls between Wait and ClearWait.
                WaitFormRalnevex.Wait();
                // The object initializer sets MdiParent after the constructor finishes and before
                // Show. An exception from either step skips Show and goes to the catch.
                new FormDatosEmpresa
                {
                    // Setting MdiParent to a form that is not an MDI container raises
                    // ArgumentException in WinForms. That would land in the catch below.
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                // Only the exception's Message is shown. The exception type and stack trace are
                // not passed to the message box.
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            // Show returns as soon as the form is displayed, so this ClearWait does not wait for
            // the user to close the child window.
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormMantAlmacen with the same layout as the company-data handler: Wait, build and
        /// show the MDI child, report any exception, then ClearWait after the try/catch.
        /// </summary>
        private void bItemEstablec_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormMantAlmacen
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormRepECCliente using the second layout. ClearWait is called inside the try after
        /// Show and again inside the catch, before the error message. So on failure the wait call
        /// is cleared first and the message box appears afterwards. This is the reverse of the
        /// order in handlers that clear after the try/catch.
        /// </summary>
        private void bItemEstadoCtaCliente_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepECCliente
                {
                    MdiParent = this
                }.Show();
                // Reached only when construction, setting MdiParent and Show all succeed. The
                // failure path has its own ClearWait in the catch.
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                // Cleared before MensajeError, so the error message is not shown while the wait
                // call is still in effect.
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormFactNI with the literal 0 as its only constructor argument. What that value
        /// selects is decided by FormFactNI's constructor, not here. ClearWait runs in both
        /// branches.
        /// </summary>
        private void bItemFactCompras_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormFactNI(0)
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormDocCompraVarios, again passing 0 to its constructor. It uses the layout where
        /// ClearWait is repeated in the try and in the catch.
        /// </summary>
        private void bItemFactComprasVarias_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormDocCompraVarios(0)
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormFactOC with a constructor argument of 0. Unlike the two previous purchase
        /// handlers, it calls ClearWait once, after the try/catch.
        /// </summary>
        private void bItemFactOC_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormFactOC(0)
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormFactVentIndividual through its parameterless constructor, with an explicit
        /// empty argument list. ClearWait is called on the success path and again in the catch,
        /// before the error box.
        /// </summary>
        private void bItemFacturas_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormFactVentIndividual()
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormOpeFacturacion without calling WaitFormRalnevex at all. Only the exception
        /// handling is shared with the other handlers, so nothing has to be cleared on either path.
        /// </summary>
        private void bItemFactVentas_Click(object sender, EventArgs e)
        {
            try
            {
                new FormOpeFacturacion
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormMisFichas as an MDI child. ClearWait is called in both the try and the catch,
        /// so the wait state ends before any error message is displayed.
        /// </summary>
        private void bItemFichaGasto_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormMisFichas
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormOpeGuiaRemision, with ClearWait placed in both branches of the try/catch.
        /// </summary>
        private void bItemGuiaRemision_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpeGuiaRemision
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormHonorariosObras. Like the FormOpeFacturacion handler, it skips the
        /// Wait/ClearWait pair and keeps only the try/catch around construction and Show.
        /// </summary>
        private void bItemHonorObra_Click(object sender, EventArgs e)
        {
            try
            {
                new FormHonorariosObras
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormImportarExcel as an MDI child. ClearWait is called after Show on success and
        /// at the start of the catch on failure.
        /// </summary>
        private void bItemImportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormImportarExcel
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormNotaIngreso, using the layout that clears the wait in both branches.
        /// </summary>
        private void bItemIngresoMerca_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormNotaIngreso
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormKardexAlmacen. This is a different form from FormKardexColumns, which the next
        /// two handlers open. ClearWait runs in both branches.
        /// </summary>
        private void bItemKardex_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormKardexAlmacen
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormKardexColumns, calling ClearWait once after the try/catch.
        /// </summary>
        private void bItemKardexColumns_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormKardexColumns
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Builds the same FormKardexColumns as the handler above, with the same layout. Both menu
        /// items therefore open an identical window type, each click creating its own instance.
        /// </summary>
        private void bItemKardexRep_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormKardexColumns
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormOpePagoLetras. ClearWait follows the try/catch, so it runs after any error
        /// message has been shown.
        /// </summary>
        private void bItemLetrasProv_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpePagoLetras
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormOpeLotes, with a single ClearWait after the try/catch.
        /// </summary>
        private void bItemLotes_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpeLotes
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormMantProducto as an MDI child, clearing the wait in both branches.
        /// </summary>
        private void bItemMantProductos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormMantProducto
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormOpeMovCierre. ClearWait is called after Show and again in the catch.
        /// </summary>
        private void bItemMovCierre_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpeMovCierre
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormOpeNotaCredito, using the layout that clears the wait in both branches.
        /// </summary>
        private void bItemNC_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpeNotaCredito
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormImportarExcelAuto, a different form from the one opened by the
        /// FormImportarExcel handler. ClearWait runs in both branches.
        /// </summary>
        private void bItemNewProdAddStock_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormImportarExcelAuto
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormOrdenCompra with false as its constructor argument, whose effect is decided
        /// inside FormOrdenCompra. ClearWait comes once, after the try/catch.
        /// </summary>
        private void bItemOC_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOrdenCompra(false)
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormHistorialPagosCliente, clearing the wait in both branches of the try/catch.
        /// </summary>
        private void bItemOpeClientes_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormHistorialPagosCliente
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormTransConsigna as an MDI child, calling ClearWait once after the try/catch.
        /// </summary>
        private void bItemOpeSaldosProy_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormTransConsigna
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormOpePagarNC. On success the calls run ClearWait, Wait, then ClearWait. On
        /// failure the catch adds one more ClearWait, so the sequence ends with a clear either way.
        /// </summary>
        private void bItemPagoNC_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before this handler's own Wait, so any wait call still in effect when the
                // click arrives is cleared first.
                WaitFormRalnevex.ClearWait();
                WaitFormRalnevex.Wait();
                new FormOpePagarNC
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormOpePagarProveedor, clearing the wait in both branches.
        /// </summary>
        private void bItemPagoProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpePagarProveedor
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormNotaPedido as an MDI child, with ClearWait on the success path and in the
        /// catch.
        /// </summary>
        private void bItemPedidosMerca_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormNotaPedido
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormVentaDirectaPer. The same form is also built by bItemRegistrarVenta_Click and
        /// bItemVentaPer_Click with identical code, so all three menu items produce the same kind
        /// of window. ClearWait comes after the try/catch.
        /// </summary>
        private void bitemPersonalizada_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormVentaDirectaPer
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormPromocion, calling ClearWait once after the try/catch.
        /// </summary>
        private void bItemPromociones_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormPromocion
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormMantProveedor, clearing the wait in both branches.
        /// </summary>
        private void bItemProveedores_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormMantProveedor
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormMantProyectos as an MDI child. ClearWait runs after the try/catch on both
        /// paths.
        /// </summary>
        private void bItemProyectos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormMantProyectos
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Second of the three handlers that construct FormVentaDirectaPer. Its body matches
        /// bitemPersonalizada_Click line for line.
        /// </summary>
        private void bItemRegistrarVenta_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormVentaDirectaPer
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormRepCobranzaClientes, clearing the wait in both branches of the try/catch.
        /// </summary>
        private void bItemRepCobranza_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepCobranzaClientes
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormRepLetrasCambio, with a single ClearWait after the try/catch.
        /// </summary>
        private void bItemRepLetrasCambio_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepLetrasCambio
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Runs ReportProdDuplicados on a new ClassReports instance. There is no Wait/ClearWait
        /// pair and no try/catch, so any exception leaves this handler, unlike every other handler
        /// in this class.
        /// </summary>
        private void bItemRepModelDuplica_Click(object sender, EventArgs e)
        {
            new ClassReports().ReportProdDuplicados();
        }

        /// <summary>
        /// Opens FormRepProdPorMov as an MDI child, clearing the wait in both branches.
        /// </summary>
        private void bItemRepMovi_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepProdPorMov
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormRepCompaProdMov, a separate form from FormRepProdPorMov above. ClearWait runs
        /// in both branches.
        /// </summary>
        private void bItemRepMoviConStock_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepCompaProdMov
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormRepOtros, calling ClearWait once after the try/catch.
        /// </summary>
        private void bItemRepOtros_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepOtros
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormRepProdAgrupada as an MDI child, with ClearWait after the try/catch.
        /// </summary>
        private void bItemRepProdFormaAgrup_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepProdAgrupada
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormReporProductos, clearing the wait on success and again in the catch.
        /// </summary>
        private void bItemRepProdVend_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormReporProductos
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormRepProyectos, with a single ClearWait after the try/catch.
        /// </summary>
        private void bItemRepProyectos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepProyectos
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormRepBalanceMensual, clearing the wait in both branches.
        /// </summary>
        private void bItemRepResuMensual_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepBalanceMensual
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormRepStockLotes, calling ClearWait once after the try/catch, so it runs after
        /// any error message.
        /// </summary>
        private void bItemRepStockLotes_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepStockLotes
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormRepStockProductos, clearing the wait in both branches.
        /// </summary>
        private void bItemRepStockProductos_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepStockProductos
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormRepVentasUtilidades, with ClearWait after Show and in the catch.
        /// </summary>
        private void bItemRepUtilVentas_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepVentasUtilidades
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormRepVentas as an MDI child, clearing the wait in both branches.
        /// </summary>
        private void bItemRepVentas_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormRepVentas
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormSaldosCajas, with ClearWait on the success path and in the catch.
        /// </summary>
        private void bItemSaldosCaja_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormSaldosCajas
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormNotaSalida, clearing the wait in both branches of the try/catch.
        /// </summary>
        private void bItemSalidaMerca_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormNotaSalida
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormConfiguracion as an MDI child, calling ClearWait once after the try/catch.
        /// </summary>
        private void bItemSistema_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormConfiguracion
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormManagementSql without setting MdiParent. It appears as a separate top-level
        /// window rather than inside the main window, so closing or minimizing children of the main
        /// window does not affect it. ClearWait follows the try/catch.
        /// </summary>
        private void bItemSQL_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormManagementSql().Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormOpeTransferencias, clearing the wait in both branches.
        /// </summary>
        private void bItemTranferencias_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpeTransferencias
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormAccesoUserAlmacen as an MDI child, with a single ClearWait after the
        /// try/catch.
        /// </summary>
        private void bItemUserAlmacen_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormAccesoUserAlmacen
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormMantUserPer, calling ClearWait after the try/catch.
        /// </summary>
        private void bItemUsuarios_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormMantUserPer
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Third handler that opens FormVentaDirectaPer, with the same body as the other two.
        /// </summary>
        private void bItemVentaPer_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormVentaDirectaPer
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormOpeVentasFact as an MDI child, clearing the wait in both branches.
        /// </summary>
        private void bItemVentasFactYNo_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormOpeVentasFact
                {
                    MdiParent = this
                }.Show();
                WaitFormRalnevex.ClearWait();
            }
            catch (Exception caughtException)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
        }

        /// <summary>
        /// Opens FormImportClientes, calling ClearWait once after the try/catch.
        /// </summary>
        private void btemImportClieProv_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormRalnevex.Wait();
                new FormImportClientes
                {
                    MdiParent = this
                }.Show();
            }
            catch (Exception caughtException)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + caughtException.Message);
            }
            WaitFormRalnevex.ClearWait();
        }

        /// <summary>
        /// Opens FormCambiarClave with ShowDialog, so the call blocks until the user closes it and
        /// the returned DialogResult is not used. It sets no MdiParent, since WinForms does not
        /// allow a form that is shown modally to be an MDI child. There is no wait pairing;
        /// exceptions are reported with the same prefixed message as the click handlers. It is a
        /// private method rather than a Click handler, so some other member of FormPrincipal must
        /// call it.
        /// </summary>
        private void CambiarClave()
        {
            try
            {
                new FormCambiarClave().ShowDialog();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }
    }
}
