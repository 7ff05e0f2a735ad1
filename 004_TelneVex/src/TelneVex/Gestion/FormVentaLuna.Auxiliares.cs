/*
 * Gives the sales form its helper steps: working out the next document number for the chosen
 * voucher type, reading a product's stock in the configured warehouse, formatting optional text
 * pieces, and printing a saved sale. The data methods read warehouse and formatting settings from
 * BlConfiguracion and hand the business-layer calls their keys. On a null result or an exception
 * they show a message and fall back to an empty string or an early return, so callers can treat ""
 * as failure.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ReportsLayer.Documentos;
using BusinessLayer;
using Ralnevex.UtilForm;
using Ralnevex.Accesorios;
using TelneVex.Gestion.Clientes;
using TelneVex.Inventario.Productos;
using TelneVex.Inventario;

namespace TelneVex.Gestion
{
    public partial class FormVentaLuna : FormMaster.FormMasterForm
    {
        #region Métodos relacionados con la búsqueda de datos y carga de controles y listas
        /// <summary>
        /// Works from the BlDocumento selected in cbComprobante and sets textSerie from the
        /// returned series; the next number is the Emitidos count plus one, e.g. Emitidos 41 gives
        /// "42", then zero-padded by CnUtil.addCeros to BlConfiguracion.RNroCerosNroDoc.
        /// </summary>
        private string GetNroActualizadoDoc()
        {
            try
            {
                if (cbComprobante.SelectedIndex == -1)
                {
                    return "";
                }
                var oDocumento = new BlDocumento()
                {
                    CodDocumento = ((BlDocumento)cbComprobante.SelectedItem).CodDocumento,
                    SerieActual = ((BlDocumento)cbComprobante.SelectedItem).SerieActual
                };
                // The number box stays editable only when the document's Automatico flag is not
                // "S".
                textNro.Enabled = ((BlDocumento)cbComprobante.SelectedItem).Automatico == "S"?false : true;
                var dtNro = oDocumento.GetCorrelativoDoc(BlConfiguracion.CCodigoAlmacen);

                // A null table means the correlative query failed; its connection message goes
                // into the warning text.
                if (MensajesBox.MensajeAdvertencia(dtNro == null, "Error de conexión de red, al obtener el n° del Documento : " + oDocumento.MessageErrorConnection))
                {
                    return "";
                }

                // Only the first row is read; an empty table makes Rows[0] throw, which the catch
                // turns into an error message and "".
                textSerie.Text = String.Concat(dtNro.Rows[0]["SerieActual"]);
                buttonBuscarCliente.Focus();
                // Emitidos is parsed as a double, so a non-numeric value also ends in the catch.
                return CnUtil.addCeros(String.Concat((double.Parse(String.Concat(dtNro.Rows[0]["Emitidos"])) + 1)), BlConfiguracion.RNroCerosNroDoc);//correlativo Nro+1
            }
            catch (Exception e)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + e.Message);
                return "";
            }
        }
        /// <summary>
        /// Returns the first column of the first row as text, "0" when the product has no row in
        /// the warehouse, and "" when the query or the call fails.
        /// </summary>
        private string GetStockProductoAlmacen(String pCodigoProducto)
        {
            try
            {
                var oProductoAlmacen = new BlProductoAlmacen()
                {
                    CodigoAlmacen = BlConfiguracion.CCodigoAlmacen,
                    CodigoProducto = pCodigoProducto,
                };
                DataTable dt = oProductoAlmacen.GetStockProductoAlmacen();

                if (dt == null)
                {
                    MensajesBox.MensajeAdvertencia("Error al obtener el stock para su actualización Detalles :" + oProductoAlmacen.MessageErrorConnection);
                    return "";
                }
                return dt.Rows.Count != 0 ? dt.Rows[0][0].ToString() : "0";
            }
            catch (Exception e)
            {
                MensajesBox.MensajeError(" Error en la aplicación al Obtener y actualizar STOCK: " + e.Message);
                return "";
            }
        }
        #endregion

        #region Métodos Auxliares

        /// <summary>
        /// Empty text stays empty; otherwise it becomes CSeparaCadenas plus the text and a trailing
        /// space, e.g. "A" gives the separator followed by "A ".
        /// </summary>
        private string GetTextoSepara(String texto)
        {
            return texto != "" ? BlConfiguracion.CSeparaCadenas + texto + " " : "";
        }

        /// <summary>
        /// For texto "123" and prefijo "Tel" this gives "Tel 123"; empty texto drops the prefix
        /// too.
        /// </summary>
        private string GetTextVacio(String texto, String prefijo)
        {
            return texto != "" ? prefijo + " " + texto : "";
        }
        #endregion
        private void ImprimirVenta(String pCodigoventa)
        {
            try
            {
                var oBlVenta = new BlVenta() { CodigoVenta = pCodigoventa };
                DataTable dtDatosEmpresa = oBlVenta.PrintNotaVenta();
                if (MensajesBox.MensajeAdvertencia(dtDatosEmpresa == null, "Error de Conexión : " + oBlVenta.MessageErrorConnection))
                {
                    return;
                }
                // The early return keeps a sale from printing in both formats; the work-order
                // layout also receives the sale code.
                if (BlConfiguracion.GPrintConOrdenTrabajoVta)
                {
                    new RlDocumentos().PrintNotaVentaTelneVex(dtDatosEmpresa, BlConfiguracion.CResponsable,oBlVenta.CodigoVenta);
                    return;
                }          
                new RlDocumentos().PrintVenta(dtDatosEmpresa, BlConfiguracion.CResponsable);
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError(" Error al Imprimir: " + ex.Message);
            }
        }
    }
}
