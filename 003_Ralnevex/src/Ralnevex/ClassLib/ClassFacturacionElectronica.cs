/*
 * Turns a stored sale into an electronic invoice, receipt, credit note or debit note and submits
 * it through the IxvaNor generators. Each public static method reads its data as DataTables
 * through BusinessLayer objects and maps the rows into IxvaNor DTOs: items, discounts, advances,
 * installments, payments and totals. It then runs the matching Execute call synchronously through
 * .Result. On a 200 status it writes the returned identifiers back through the business layer and
 * returns the state description; any other status returns the response message. Tax amounts are
 * split from tax-inclusive amounts by dividing by BlConfiguracion.GIgv + 1.
 */
using IxvaNor;
using ReportsLayer;
using System;
using System.Collections.Generic;
using System.Data;

namespace Ralnevex.ClassLib
{
    /// <summary>
    /// Holds only static methods and no fields, so each call rebuilds everything from database
    /// queries and the static BlConfiguracion settings; calls do not depend on each other or on
    /// call order.
    /// </summary>
    public class ClassFacturacionElectronica
    {


        /// <summary>
        /// Builds and submits a credit note when credito is true, or a debit note otherwise,
        /// against an invoice that has already been issued. IdFactura finds the invoice row and
        /// codigoVenta finds the sale and its detail lines. codNotaCredito finds the note record:
        /// its "cod" column gives the note type, and on success it receives the returned
        /// external_id, QR image and PDF link. Every table read through Rows[0] must have at least
        /// one row, or the indexer throws before anything is sent.
        /// </summary>
        public static string CreditoDebito(string codigoVenta, int IdFactura, string serie, string correlativo, string dtFecha, bool credito, string nota, string clienteFacturar, string codNotaCredito)
        {
            // Becomes true when the sale total is larger than the invoice total; it turns the note
            // into a single advance-payment line built from the invoice total.
            bool anticipo = false;
            // Running sum of IMPORTE over bonus lines; feeds total_operaciones_gratuitas and the
            // IGV embedded in them in the totals below.
            double totalBonificar = 0;
            // One invoice object serves two queries in sequence: spGetFactura runs with IdFactura,
            // and its row then supplies IdClienteFacturar for getCliente, so the order of these
            // calls matters.
            BusinessLayer.BlFacturaVenta blFacturaVenta = new BusinessLayer.BlFacturaVenta
            {
                IdFactura = IdFactura
            };
            DataTable dataTable = blFacturaVenta.spGetFactura();
            // The client is taken from the invoice row, not from the clienteFacturar argument;
            // that argument is only sent as the receptor's display name.
            blFacturaVenta.IdClienteFacturar = Convert.ToInt32(dataTable.Rows[0]["IdClienteFacturado"].ToString());
            DataTable Cliente = blFacturaVenta.getCliente();
            // The sale object copies its code from the detail object on the next line, so the sale
            // query and the detail query always target the same sale.
            BusinessLayer.BlDetalleVenta blDetalleVenta = new BusinessLayer.BlDetalleVenta { CodigoVenta = codigoVenta };
            BusinessLayer.BlVenta blVenta = new BusinessLayer.BlVenta { CodigoVenta = blDetalleVenta.CodigoVenta };
            DataTable venta = blVenta.GetDatosVenta();
            DataTable detalleVenta = blDetalleVenta.getDetalleVenta();
            // Filled one item per detail row, or with a single advance line.
            List<DocumentoElectronicoItem> items = new List<DocumentoElectronicoItem>();
            // No code in this method adds to this list, and every item below points to the same
            // instance, so each item is sent with an empty discount list.
            List<DocumentoElectronicoDescuentos> descuentos = new List<DocumentoElectronicoDescuentos>();
            // Replaced by a fully built object after the item loop; only the later instance is
            // sent.
            DocumentoCreditoDebitoDTO parameters = new DocumentoCreditoDebitoDTO();


            // The note record is loaded by codNotaCredito; this same object is updated and saved
            // after a successful send, so it keeps its CodNotaCredito for that call.
            BusinessLayer.BlNotaCredito detNotaCredito = new BusinessLayer.BlNotaCredito { 
               CodNotaCredito = codNotaCredito
            };

            // Only the "cod" column of the first row is read, to fill codigo_tipo_nota.
            DataTable dtDetNota = detNotaCredito.getNotaCredito();
            // Compares the whole sale total with what this invoice covered. Example: a sale Total
            // of 500 and an invoice Total of 200 gives anticipo true. Equal totals, or an invoice
            // total larger than the sale total, keep the itemised path.
            if(Convert.ToDouble(venta.Rows[0]["Total"]) > Convert.ToDouble(dataTable.Rows[0]["Total"]))
            {
                anticipo = true;
            }

            // Walks the sale's detail lines in query order. Without an advance there is one item
            // per row; with an advance the loop exits after the first row.
            for (int i = 0; i < detalleVenta.Rows.Count; i++)
            {


                // A bonus row counts its full IMPORTE toward totalBonificar even though its unit
                // value is sent as 0. When anticipo is true, only the first row is checked,
                // because of the break below.
                if (Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]))
                {
                    totalBonificar = totalBonificar + Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString());
                }
                // With an advance, every amount comes from the invoice Total. With GIgv 0.18 and
                // Total 118, valor_unitario and total_base_igv are 118 / 1.18 = 100, total_igv is
                // 18 and total_item is 118. A normal row with IMPORTE 59 and CAN 2 gives
                // precio_unitario 29.5, valor_unitario 25, base 50 and IGV 9. A bonus row sends
                // valor_unitario 0, price type "02", total_impuestos 0 and its undivided IMPORTE
                // as base. When GIgv is 0 the divisor is 1, so IGV amounts come out as 0 and the
                // affectation codes switch from "10"/"15" to "20"/"21". A CAN of "0" makes the
                // unit price divisions yield infinity or NaN rather than throw, since they are
                // double divisions.
                DocumentoElectronicoItem item = new DocumentoElectronicoItem
                {
                    codigo_interno = anticipo ? "" : detalleVenta.Rows[i]["CODIGO"].ToString(),
                    descripcion = anticipo ? "**PAGO ANTICIPADO**" : detalleVenta.Rows[i]["DESCRIPCION"].ToString(),
                    codigo_producto_sunat = "",
                    unidad_de_medida = "NIU",
                    cantidad = anticipo ? 1 : Convert.ToDouble(detalleVenta.Rows[i]["CAN"].ToString()),
                    valor_unitario = anticipo ? double.Parse(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]) ? 0 : Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) / Convert.ToDouble(detalleVenta.Rows[i]["CAN"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                    codigo_tipo_precio = Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]) ? "02" : "01",
                    precio_unitario = anticipo ? double.Parse(dataTable.Rows[0]["Total"].ToString()) : Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) / Convert.ToDouble(detalleVenta.Rows[i]["CAN"].ToString()),
                    codigo_tipo_afectacion_igv = BusinessLayer.BlConfiguracion.GIgv == 0 ? (Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]) ? "21" : "20") : Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]) ? "15" : "10",
                    descuentos = descuentos,
                    total_base_igv = anticipo ? double.Parse(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]) ? Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) : Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                    porcentaje_igv = BusinessLayer.BlConfiguracion.GIgv == 0 ? 10 : 18,
                    total_igv = anticipo ? double.Parse(dataTable.Rows[0]["Total"].ToString()) - (double.Parse(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) - (Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_impuestos = anticipo ? double.Parse(dataTable.Rows[0]["Total"].ToString()) - (double.Parse(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]) ? 0 : Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) - (Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_valor_item = anticipo ? double.Parse(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToBoolean(detalleVenta.Rows[i]["bonificacion"]) ? Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) : Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                    total_item = anticipo ? double.Parse(dataTable.Rows[0]["Total"].ToString()) : Convert.ToDouble(detalleVenta.Rows[i]["IMPORTE"].ToString())
                };
                items.Add(item);
                if (anticipo)
                {
                    // Advance notes therefore carry exactly one line whatever the number of detail
                    // rows; with zero detail rows the loop never runs and no item is sent.
                    break;
                }
            }

            // serie loses every space. correlativo goes through Convert.ToInt32, so "00000045" is
            // sent as "45" and a non-numeric value throws FormatException. The hour comes from the
            // local clock, while the date is passed through as received. credito selects document
            // type "07", otherwise "08". A NOMBREDOCUMENTO containing "FACTURA" selects identity
            // type "6" with the client's Ruc; anything else selects "1" with the Dni. The affected
            // document is identified only by the invoice row's external_id.
            parameters = new DocumentoCreditoDebitoDTO
            {
                serie_documento = serie.Replace(" ", ""),
                numero_documento = Convert.ToInt32(correlativo).ToString(),
                fecha_de_emision = dtFecha,
                hora_de_emision = DateTime.Now.ToString("HH:mm:ss"),
                codigo_tipo_documento = credito ? "07" : "08",
                codigo_tipo_nota = dtDetNota.Rows[0]["cod"].ToString(),
                motivo_o_sustento_de_nota = nota,
                codigo_tipo_moneda = "PEN",
                numero_orden_de_compra = "",
                documento_afectado = new DocumentoCreditoDebitoDocumentoAfectado
                {
                    external_id = dataTable.Rows[0]["external_id"].ToString()
                },
                datos_del_cliente_o_receptor = new DocumentoElectronicoReceptor
                {
                    codigo_tipo_documento_identidad = dataTable.Rows[0]["NOMBREDOCUMENTO"].ToString().Contains("FACTURA") ? "6" : "1",
                    numero_documento = dataTable.Rows[0]["NOMBREDOCUMENTO"].ToString().Contains("FACTURA") ? Cliente.Rows[0]["Ruc"].ToString().Replace(" ", "") : Cliente.Rows[0]["Dni"].ToString().Replace(" ", ""),
                    apellidos_y_nombres_o_razon_social = clienteFacturar,
                    codigo_pais = "PE",
                    ubigeo = "",
                    direccion = Cliente.Rows[0]["Direccion"].ToString().Trim(),
                    correo_electronico = "",
                    telefono = ""
                },
                items = items
            };

            // The totals restate the whole invoice Total rather than summing the items. With GIgv
            // 0 the base goes into total_operaciones_exoneradas, and total_igv and total_impuestos
            // evaluate to 0, because dividing by 0 + 1 leaves the total unchanged.
            if (BusinessLayer.BlConfiguracion.GIgv == 0)
            {

                parameters.totales = new DocumentoElectronicoTotal
                {
                    total_anticipos = 0,
                    total_descuentos = 0,
                    total_exportacion = 0,
                    total_operaciones_gravadas = 0,
                    total_operaciones_inafectas = 0,
                    total_operaciones_exoneradas = (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar : 0,
                    total_igv = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_impuestos = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_valor = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                    subtotal_venta = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()),
                    total_venta = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()),
                    total_igv_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar - (totalBonificar / (BusinessLayer.BlConfiguracion.GIgv + 1)) : 0
                };
            }
            else
            {
                // Taxed case. With an invoice Total of 236 and GIgv 0.18:
                // total_operaciones_gravadas and total_valor are 200, total_igv and
                // total_impuestos are 36, and subtotal_venta and total_venta are 236. A bonus sum
                // of 11.8 adds total_operaciones_gratuitas 11.8 and
                // total_igv_operaciones_gratuitas 11.8 − 10 = 1.8.
                parameters.totales = new DocumentoElectronicoTotal
                {
                    total_anticipos = 0,
                    total_descuentos = 0,
                    total_exportacion = 0,
                    total_operaciones_gravadas = (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_operaciones_inafectas = 0,
                    total_operaciones_exoneradas = 0,
                    total_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar : 0,
                    total_igv = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_impuestos = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                    total_valor = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                    subtotal_venta = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()),
                    total_venta = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()),
                    total_igv_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar - (totalBonificar / (BusinessLayer.BlConfiguracion.GIgv + 1)) : 0
                };
            }

            // Declared before the branch so that either generator can assign it.
            IxvaNor.Billing result;

            // .Result blocks the calling thread until the generator's task finishes; a faulted
            // task surfaces here as an AggregateException, which this method does not catch.
            if (credito)
            {
                result = IxvaNor.GenNotaCredito.Execute(parameters).Result;
            }
            else
            {
                result = IxvaNor.GenNotaDebito.Execute(parameters).Result;
            }

            // Only status 200 counts as accepted. Any other status leaves the note record
            // unchanged and hands the message back to the caller.
            if (result.statusCode == 200)
            {

                // These three values must be on the object before EnviadoSunatNotaCredito runs,
                // because that call is made on the same instance without arguments.
                detNotaCredito.external_id = result.external_id;
                detNotaCredito.img_qr = result.img_qr;
                detNotaCredito.link_pdf = result.link_pdf;

                detNotaCredito.EnviadoSunatNotaCredito();

                // On success the caller receives the state description reported by the generator,
                // not a fixed success text.
                return result.state_type_description;
            }
            else
            {

                // The generator's message is returned unchanged; nothing is persisted on this
                // path.
                return result.msg;
            }
        }

        /// <summary>
        /// Builds and submits a taxed invoice when factura is true, or a receipt otherwise, for an
        /// invoice already stored under serie and correlativo. The caller's blFacturaVenta is
        /// modified: sale, series, number, document code, establishment and gratuita flag are set
        /// here, and IdFactura and IdClienteFacturar are filled from the lookups. The data leads to
        /// one of three layouts. An invoice whose IsAnticipo is "S" becomes a single "Pago
        /// Anticipado" line. An invoice with rows from GetFacturaAnticipos lists them and takes a
        /// global discount for them. Any other invoice is itemised. On status 200 the result is
        /// stored, the invoice is printed and the state description is returned; otherwise the
        /// response message is returned.
        /// </summary>
        public static string FacturacionGravada(string codigoVenta, string codigoDocumento, string clienteFacturar, string serie, string correlativo, int idCliente, string dtFecha, bool factura, BusinessLayer.BlFacturaVenta blFacturaVenta, bool gratuita = false, bool exonerada = false)
        {
            // Sum of ITEM_TOTAL_ITEM over bonus lines, tax included.
            double totalBonificar = 0;
            // Sum of the line discounts; reported as total_descuentos on the plain itemised path.
            double descuentoItem = 0;
            // Sum of the advance documents' totals. It is kept unrounded, while each advance entry
            // itself is rounded to 2 decimals.
            double totalAnticipo = 0;
            // Read from the totals query only when this invoice is itself an advance.
            double totalDescuento2 = 0;


            // True only when the invoice row's IsAnticipo text equals "S" exactly, case included.
            bool pagosAnticipos = false;
            // Set once the global advance discount has been added; the item and total formulas
            // below branch on it.
            bool descuentoAnticipo = false;
            bool pagoAnticipo = false;


            // These properties must be set before GetFacturaVentaSerieNro and the queries after
            // it, which read them from this same object.
            blFacturaVenta.CodVenta = codigoVenta;
            blFacturaVenta.Serie = serie;
            blFacturaVenta.Nro = correlativo;
            blFacturaVenta.CodDocumento = codigoDocumento;
            blFacturaVenta.CodEstablecimiento = BusinessLayer.BlConfiguracion.CCodigoAlmacen;
            // Stored on the object before the queries, so the business layer sees the
            // free-document flag when it builds the detail and totals.
            blFacturaVenta.gratuita = gratuita;

            BusinessLayer.BlVenta blVenta = new BusinessLayer.BlVenta { CodigoVenta = codigoVenta };

            // Must return at least one row; its IdFactura is needed by the detail, totals and
            // advance queries that follow.
            DataTable dataTable = blFacturaVenta.GetFacturaVentaSerieNro();
            blFacturaVenta.IdFactura = Convert.ToInt32(dataTable.Rows[0]["IdFactura"]);
            // Detail rows carry precomputed ITEM_* columns; the item mapping uses them directly
            // except where advances force a recomputation.
            DataTable detalleVenta = blFacturaVenta.getDetalleVentaFactElec();
            // Single-row table of invoice-level totals, read by column name on the plain path.
            DataTable totalVenta = blFacturaVenta.GetTotalesVentaFactElec();

            // The client comes from the idCliente argument here, unlike the credit note path,
            // which reads it from the invoice row.
            blFacturaVenta.IdClienteFacturar = idCliente;
            DataTable Cliente = blFacturaVenta.getCliente();
            DataTable venta = blVenta.GetDatosVenta();
            // One row per payment registered for the sale; listed below unless the document is
            // free.
            DataTable pagos = blVenta.GetPagosPorVenta();

            // Decides which of the three layouts is built; the value is fixed for the rest of the
            // method.
            pagosAnticipos = dataTable.Rows[0]["IsAnticipo"].ToString().Equals("S") ? true : false;
            // An advance invoice does not consume other advances, so the query is skipped and an
            // empty table takes its place; the code below can test Rows.Count without a null
            // check.
            DataTable anticipos = pagosAnticipos ? new DataTable() : blFacturaVenta.GetFacturaAnticipos();

            List<DocumentoElectronicoItem> items = new List<DocumentoElectronicoItem>();
            List<DocumentoElectronicoCuotas> cuotas = new List<DocumentoElectronicoCuotas>();
            List<DocumentoElectronicoPagos> pagosVenta = new List<DocumentoElectronicoPagos>();
            List<DocumentoElectronicoAnticipos> anticiposVenta = new List<DocumentoElectronicoAnticipos>();
            List<DocumentoElectronicoDescuentos> descuentos = new List<DocumentoElectronicoDescuentos>();

            DocumentoElectronicoDTO parameters = new DocumentoElectronicoDTO();

            // A condicion_pago of 2 builds an installment schedule; any other value leaves cuotas
            // empty.
            if (Convert.ToInt32(venta.Rows[0]["condicion_pago"]) == 2)
            {
                // The installment-count and day-interval ids come from the sale row and must parse
                // as integers.
                BusinessLayer.BlCuotas blCuotas = new BusinessLayer.BlCuotas { id_cuotas = Convert.ToInt32(venta.Rows[0]["cuotas"].ToString()) };
                BusinessLayer.BlDiasCuotas blDiasCuotas = new BusinessLayer.BlDiasCuotas { id_dias_cuotas = Convert.ToInt32(venta.Rows[0]["dias_cuotas"].ToString()) };

                DataTable dtCuotas = blCuotas.GetCuotas();
                DataTable dtDiasCuotas = blDiasCuotas.GetDiasCuotas();

                // Number of installments and days between them, each from the first row of its
                // lookup.
                int totalCuotas = Convert.ToInt32(dtCuotas.Rows[0]["cantidad"].ToString());
                int diasCuotas = Convert.ToInt32(dtDiasCuotas.Rows[0]["dias"].ToString());

                // The schedule starts from the sale's FechaOperacion, not from the dtFecha passed
                // in.
                var primerCuota = Convert.ToDateTime(venta.Rows[0]["FechaOperacion"].ToString());

                // The date moves forward before each installment is built, so the first one falls
                // diasCuotas after the operation date. Example: a sale Total of 300, cantidad 3
                // and dias 30 give three installments of 100, at +30, +60 and +90 days. A cantidad
                // of 0 runs no iterations, so the division is never evaluated.
                for (int i = 0; i < totalCuotas; i++)
                {
                    primerCuota = primerCuota.AddDays(diasCuotas);
                    DocumentoElectronicoCuotas cuota = new DocumentoElectronicoCuotas
                    {
                        codigo_tipo_moneda = "PEN",
                        fecha = primerCuota.ToString("yyyy-MM-dd"),
                        monto = Convert.ToDouble(venta.Rows[0]["Total"].ToString()) / totalCuotas
                    };
                    cuotas.Add(cuota);
                }
            }




            // Advance handling comes before the item loop because the descuentoAnticipo flag it
            // sets changes how every item is computed.
            if (!pagosAnticipos)
            {

                // With no advance rows nothing is added here, and descuentoAnticipo stays false.
                if (anticipos.Rows.Count > 0)
                {
                    for (int i = 0; i < anticipos.Rows.Count; i++)
                    {

                        DocumentoElectronicoAnticipos itemAnticipo = new DocumentoElectronicoAnticipos();
                        // Builds the advance reference from the stored series and number. Serie
                        // "F001" with Nro "00000012" becomes "F001-12", because Nro passes through
                        // Convert.ToInt32 and all spaces are removed.
                        itemAnticipo.numero = (anticipos.Rows[i]["Serie"].ToString() + "-" + Convert.ToInt32(anticipos.Rows[i]["Nro"].ToString()).ToString()).Replace(" ", "");
                        // The document type of each advance comes from its own row rather than
                        // from a constant.
                        itemAnticipo.codigo_tipo_documento = anticipos.Rows[i]["codigo_tipo_documento_anticipo"].ToString();
                        // monto and total are both the advance Total rounded to 2 decimals.
                        itemAnticipo.monto = Math.Round(Convert.ToDouble(anticipos.Rows[i]["Total"]), 2);
                        itemAnticipo.total = Math.Round(Convert.ToDouble(anticipos.Rows[i]["Total"]), 2);

                        totalAnticipo += Convert.ToDouble(anticipos.Rows[i]["Total"]);

                        anticiposVenta.Add(itemAnticipo);
                    }



                    // One global discount covers all advances. GIgv + 1 appears in both the
                    // numerator and the denominator, so factor reduces to advances / (sale Total +
                    // advances). With advances of 118, a sale Total of 236 and GIgv 0.18, factor
                    // is 118 / 354 = 0.33333, monto is 100 and _base is 300.
                    DocumentoElectronicoDescuentos itemDescuentoAnticipo = new DocumentoElectronicoDescuentos
                    {
                        codigo = "04",
                        descripcion = "Descuentos globales por anticipos gravados.",
                        factor = Math.Round(totalAnticipo / (BusinessLayer.BlConfiguracion.GIgv + 1) / ((Convert.ToDouble(venta.Rows[0]["Total"].ToString()) + totalAnticipo) / (BusinessLayer.BlConfiguracion.GIgv + 1)), 5),
                        monto = Math.Round(totalAnticipo / (BusinessLayer.BlConfiguracion.GIgv + 1), 2),
                        _base = Math.Round((Convert.ToDouble(venta.Rows[0]["Total"].ToString()) + totalAnticipo) / (BusinessLayer.BlConfiguracion.GIgv + 1), 2)
                    };
                    descuentos.Add(itemDescuentoAnticipo);
                    // From here on, non-bonus items are recomputed net of tax, and the totals use
                    // the advance branch.
                    descuentoAnticipo = true;
                }
            }
            else
            {
                // Total discounts for an advance invoice, read from the first row of the totals
                // query.
                totalDescuento2 = Convert.ToDouble(totalVenta.Rows[0]["TOTAL_DESCUENTOS"].ToString());
            }

            // Item loop. The advance layout builds one item and breaks out; with zero detail rows
            // no item is added at all.
            for (int i = 0; i < detalleVenta.Rows.Count; i++)
            {
                if (!pagosAnticipos)
                {
                    List<DocumentoElectronicoDescuentos> itemDescuentos = new List<DocumentoElectronicoDescuentos>();
                    // Bonus lines never get a line discount. Regular lines get one only when there
                    // are no advances, because advances are already expressed as the global
                    // discount.
                    if (Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]))
                    {
                        totalBonificar += double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString());
                    }
                    else if (anticipos.Rows.Count == 0)
                    {
                        // A zero or negative ITEM_DESCUENTO_ITEM adds no discount entry.
                        if (double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) > 0)
                        {
                            descuentoItem += double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString());

                            // The line discount's factor, amount and base are taken straight from
                            // the detail query, not recomputed here.
                            DocumentoElectronicoDescuentos itemDescuento = new DocumentoElectronicoDescuentos
                            {
                                codigo = "01",
                                descripcion = "Descuento lineal",
                                factor = double.Parse(detalleVenta.Rows[i]["ITEM_FACTOR"].ToString()),
                                monto = double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()),
                                _base = double.Parse(detalleVenta.Rows[i]["ITEM_BASE"].ToString())
                            };
                            itemDescuentos.Add(itemDescuento);
                        }
                    }


                    // When advances apply, non-bonus amounts are recomputed as (ITEM_TOTAL_ITEM −
                    // ITEM_DESCUENTO_ITEM) / (GIgv + 1); with total 118, discount 0 and GIgv 0.18
                    // this gives base 100, taxes 18 and total_item 118. Otherwise the precomputed
                    // ITEM_* columns are sent as they are. A blank ITEM_CODIGO_INTERNO becomes
                    // "PP00" plus the 1-based row number, so index 0 gives "PP001" and index 11
                    // gives "PP0012". Bonus lines send valor_unitario 0, price type "02",
                    // affectation "15" and a unit price of total / quantity. ITEM_CANTIDAD must
                    // parse as an int.
                    DocumentoElectronicoItem item = new DocumentoElectronicoItem
                    {
                        codigo_interno = !detalleVenta.Rows[i]["ITEM_CODIGO_INTERNO"].ToString().Equals("") ? detalleVenta.Rows[i]["ITEM_CODIGO_INTERNO"].ToString() : "PP00" + (i + 1).ToString(),
                        descripcion = detalleVenta.Rows[i]["ITEM_DESCRIPCION"].ToString(),
                        codigo_producto_sunat = "",
                        unidad_de_medida = "NIU",
                        cantidad = int.Parse(detalleVenta.Rows[i]["ITEM_CANTIDAD"].ToString()),
                        valor_unitario = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? (double.Parse(detalleVenta.Rows[i]["ITEM_PRECIO_UNITARIO"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? 0 : double.Parse(detalleVenta.Rows[i]["ITEM_VALOR_UNITARIO"].ToString()),
                        codigo_tipo_precio = Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? "02" : "01",
                        precio_unitario = Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) / int.Parse(detalleVenta.Rows[i]["ITEM_CANTIDAD"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_PRECIO_UNITARIO"].ToString()),
                        codigo_tipo_afectacion_igv = Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? "15" : "10",
                        descuentos = itemDescuentos,
                        total_base_igv = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_BASE_IGV"].ToString()),
                        porcentaje_igv = double.Parse(detalleVenta.Rows[i]["ITEM_PORCENTAJE_IGV"].ToString()),
                        total_igv = descuentoAnticipo ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) - ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_IGV"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_IGV"].ToString()),
                        total_impuestos = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) - ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? 0 : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_IMPUESTOS"].ToString()),
                        total_valor_item = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_VALOR_ITEM"].ToString()),
                        total_item = descuentoAnticipo ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString())
                    };
                    items.Add(item);
                }
                else
                {
                    // Each advance line gets its own discount list, like the itemised lines.
                    List<DocumentoElectronicoDescuentos> itemDescuentos = new List<DocumentoElectronicoDescuentos>();

                    if (pagoAnticipo)
                    {
                        descuentoItem += double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString());

                        DocumentoElectronicoDescuentos itemDescuento = new DocumentoElectronicoDescuentos
                        {
                            codigo = "01",
                            descripcion = "Descuento lineal",
                            factor = Math.Round(totalDescuento2 / (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2), 4),
                            monto = totalDescuento2,
                            _base = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2
                        };
                        itemDescuentos.Add(itemDescuento);
                    }

                    // The advance invoice is sent as one line at quantity 1, affectation "10" and
                    // 18 percent, with internal code "999999999". Without a line discount its
                    // amounts come from the invoice Total: a Total of 118 with GIgv 0.18 gives
                    // valor_unitario, base and total_valor_item 100, IGV 18 and total_item 118.
                    DocumentoElectronicoItem item = new DocumentoElectronicoItem
                    {
                        codigo_interno = "999999999",
                        descripcion = "*** Pago Anticipado ***",
                        codigo_producto_sunat = "",
                        unidad_de_medida = "NIU",
                        cantidad = 1,
                        valor_unitario = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                        codigo_tipo_precio = totalBonificar > 0 ? "02" : "01",
                        precio_unitario = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()),
                        codigo_tipo_afectacion_igv = "10",
                        descuentos = itemDescuentos,
                        total_base_igv = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                        porcentaje_igv = 18,
                        total_igv = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 - ((Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                        total_impuestos = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 - ((Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                        total_valor_item = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                        total_item = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString())
                    };
                    items.Add(item);
                    // Only one advance line is ever produced, whatever the number of detail rows.
                    break;
                }

            }

            // The header sends serie exactly as received, unlike the credit note, and
            // fecha_de_vencimiento equals the emission date. An invoice always uses identity type
            // "6" with the Ruc. A receipt maps client Tipo 0 to "1" with the Dni, Tipo 1 to "6"
            // with the Ruc, and any other value to "4" with nroextranjeria; Tipo must parse as an
            // integer. informacion_adicional joins a fixed label and the configured cash-register
            // name with "|".
            parameters = new DocumentoElectronicoDTO
            {
                serie_documento = serie,
                numero_documento = Convert.ToInt32(correlativo).ToString(),
                fecha_de_emision = dtFecha,
                hora_de_emision = DateTime.Now.ToString("HH:mm:ss"),
                codigo_tipo_operacion = "0101",
                codigo_tipo_documento = factura ? "01" : "03",
                codigo_tipo_moneda = "PEN",
                fecha_de_vencimiento = dtFecha,
                datos_del_cliente_o_receptor = new DocumentoElectronicoReceptor
                {
                    codigo_tipo_documento_identidad = factura ? "6" : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 0 ? "1" : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 1 ? "6" : "4",
                    numero_documento = factura ? Cliente.Rows[0]["Ruc"].ToString().Replace(" ", "") : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 0 ? Cliente.Rows[0]["Dni"].ToString().Replace(" ", "") : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 1 ? Cliente.Rows[0]["Ruc"].ToString().Replace(" ", "") : Cliente.Rows[0]["nroextranjeria"].ToString().Replace(" ", ""),
                    apellidos_y_nombres_o_razon_social = clienteFacturar,
                    codigo_pais = "PE",
                    ubigeo = "",
                    direccion = Cliente.Rows[0]["Direccion"].ToString().Trim(),
                    correo_electronico = "",
                    telefono = ""
                },
                codigo_condicion_de_pago = Convert.ToInt32(venta.Rows[0]["condicion_pago"].ToString()) == 1 ? "01" : "02",
                cuotas = cuotas,
                items = items,
                anticipos = anticiposVenta,
                descuentos = descuentos,
                informacion_adicional = "Información adicional" + "|" + "Caja: " + BusinessLayer.BlConfiguracion.CNombreCaja
            };

            // For a non-free document, every payment row is listed and the payment condition is
            // set again with the same rule used in the initializer. A free document keeps an empty
            // payment list and forces the condition to "01", even on installment sales.
            if (!gratuita)
            {
                for (int i = 0; i < pagos.Rows.Count; i++)
                {

                    // Any FORMA containing "EFECTIVO" maps to method "01", and any other text maps
                    // to "02". referencia numbers the payments from 1 in query order, and every
                    // payment uses destination "01".
                    DocumentoElectronicoPagos pago = new DocumentoElectronicoPagos
                    {
                        codigo_metodo_pago = pagos.Rows[i]["FORMA"].ToString().Contains("EFECTIVO") ? "01" : "02",
                        referencia = (i + 1).ToString(),
                        monto = Convert.ToDouble(pagos.Rows[i]["MONTO"]),
                        codigo_destino_pago = "01"
                    };

                    pagosVenta.Add(pago);
                }
                parameters.pagos = pagosVenta;
                parameters.codigo_condicion_de_pago = Convert.ToInt32(venta.Rows[0]["condicion_pago"].ToString()) == 1 ? "01" : "02";
            }
            else
            {
                parameters.pagos = pagosVenta;
                parameters.codigo_condicion_de_pago = "01";
            }

            // Each total is chosen by a fixed order of checks: the advance-consuming invoice
            // first, then the invoice that is itself an advance, then a free document with zeros,
            // then the columns of GetTotalesVentaFactElec. On the advance-consuming path,
            // gravadas, IGV and total_venta use the invoice Total, while total_valor and
            // subtotal_venta use the sale Total. With an invoice Total of 236, a sale Total of 354
            // and GIgv 0.18, that gives gravadas 200, IGV 36, total_venta 236, total_valor 300 and
            // subtotal_venta 354; total_anticipos and total_descuentos both equal the advances
            // sum.
            parameters.totales = new DocumentoElectronicoTotal
            {
                total_anticipos = descuentoAnticipo ? totalAnticipo : 0,
                total_descuentos = pagoAnticipo ? totalDescuento2 : descuentoAnticipo ? totalAnticipo : pagosAnticipos ? 0 : descuentoItem,
                total_exportacion = 0,
                total_operaciones_gravadas = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : descuentoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : pagosAnticipos ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_OPERACIONES_GRAVADA"].ToString()),
                total_operaciones_inafectas = 0,
                total_operaciones_exoneradas = 0,
                total_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar : 0,
                total_igv = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 - ((Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : pagosAnticipos || descuentoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_IGV"].ToString()),
                total_impuestos = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 - ((Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : pagosAnticipos || descuentoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_IMPUESTOS"].ToString()),
                total_valor = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : descuentoAnticipo ? Convert.ToDouble(venta.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : pagosAnticipos ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_VALOR"].ToString()),
                subtotal_venta = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 : descuentoAnticipo ? Convert.ToDouble(venta.Rows[0]["Total"].ToString()) : pagosAnticipos ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["SUBTOTAL_VENTA"].ToString()),
                total_venta = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : pagosAnticipos || descuentoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_VENTA"].ToString()),
                total_igv_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar - (totalBonificar / (BusinessLayer.BlConfiguracion.GIgv + 1)) : 0
            };

            // factura selects GenFactura, otherwise GenBoleta; either call blocks through .Result,
            // and an exception from the task is not caught here.
            var result = factura ? IxvaNor.GenFactura.Execute(parameters).Result : IxvaNor.GenBoleta.Execute(parameters).Result;

            if (result.statusCode == 200)
            {
                // The PDF link, external id, state description and hash are stored against
                // IdFactura. Printing runs only after a 200 status, for that same invoice.
                blFacturaVenta.spEnviadoSunat(blFacturaVenta.IdFactura, result.link_pdf, result.external_id, result.state_type_description, result.hash);
                ClassPrint.PrintFactVentaXVta(blFacturaVenta.IdFactura);
                return result.state_type_description;
            }
            else
            {
                // On rejection the generator's message is returned; the invoice is neither updated
                // nor printed.
                return result.msg;
            }

        }

        /// <summary>
        /// Follows the same flow as FacturacionGravada, with the same parameters, the same changes
        /// to the caller's blFacturaVenta and the same three layouts, for a sale exempt from IGV.
        /// The differences are these. Totals come from GetTotalesVentaFactElecExonerado, and the
        /// global advance discount uses code "05". Line affectation is "20", or "21" for bonus
        /// lines; the advance line uses "20" at 10 percent. The base is reported in
        /// total_operaciones_exoneradas, with total_igv and total_impuestos fixed at 0. A free
        /// document keeps condition "02" when the sale is on installments.
        /// </summary>
        public static string FacturacionExonerada(string codigoVenta, string codigoDocumento, string clienteFacturar, string serie, string correlativo, int idCliente, string dtFecha, bool factura, BusinessLayer.BlFacturaVenta blFacturaVenta, bool gratuita = false, bool exonerada = false)
        {
            // Full amount of bonus lines, later reported as free operations.
            double totalBonificar = 0;
            double descuentoItem = 0;
            // Unrounded sum of the advance totals; each listed advance is rounded separately.
            double totalAnticipo = 0;
            double totalDescuento2 = 0;


            // Layout flags; they play the same roles as in the taxed method.
            bool pagosAnticipos = false;
            bool descuentoAnticipo = false;
            bool pagoAnticipo = false;

            // These properties must be set before the lookups below, which read them from this
            // object.
            blFacturaVenta.CodVenta = codigoVenta;
            blFacturaVenta.Serie = serie;
            blFacturaVenta.Nro = correlativo;
            blFacturaVenta.CodDocumento = codigoDocumento;
            blFacturaVenta.CodEstablecimiento = BusinessLayer.BlConfiguracion.CCodigoAlmacen;
            blFacturaVenta.gratuita = gratuita;

            BusinessLayer.BlVenta blVenta = new BusinessLayer.BlVenta { CodigoVenta = codigoVenta };

            // Requires at least one matching row; its IdFactura feeds every query after it.
            DataTable dataTable = blFacturaVenta.GetFacturaVentaSerieNro();
            blFacturaVenta.IdFactura = Convert.ToInt32(dataTable.Rows[0]["IdFactura"]);
            DataTable detalleVenta = blFacturaVenta.getDetalleVentaFactElec();
            // The exempt totals query supplies TOTAL_OPERACIONES_EXONERADA, TOTAL_VALOR,
            // SUBTOTAL_VENTA, TOTAL_VENTA and TOTAL_DESCUENTOS.
            DataTable totalVenta = blFacturaVenta.GetTotalesVentaFactElecExonerado();


            // As with taxed documents, the client comes from the argument, not from the invoice
            // row.
            blFacturaVenta.IdClienteFacturar = idCliente;
            DataTable Cliente = blFacturaVenta.getCliente();
            DataTable venta = blVenta.GetDatosVenta();
            DataTable pagos = blVenta.GetPagosPorVenta();

            // "S" marks this invoice as an advance; any other text, including lower case, does
            // not.
            pagosAnticipos = dataTable.Rows[0]["IsAnticipo"].ToString().Equals("S") ? true : false;
            // An empty table replaces the advance query for advance invoices, so the counts below
            // are 0.
            DataTable anticipos = pagosAnticipos ? new DataTable() : blFacturaVenta.GetFacturaAnticipos();

            List<DocumentoElectronicoItem> items = new List<DocumentoElectronicoItem>();
            List<DocumentoElectronicoCuotas> cuotas = new List<DocumentoElectronicoCuotas>();
            List<DocumentoElectronicoPagos> pagosVenta = new List<DocumentoElectronicoPagos>();
            List<DocumentoElectronicoAnticipos> anticiposVenta = new List<DocumentoElectronicoAnticipos>();
            List<DocumentoElectronicoDescuentos> descuentos = new List<DocumentoElectronicoDescuentos>();

            DocumentoElectronicoDTO parameters = new DocumentoElectronicoDTO();

            // Installments are built only for condicion_pago 2, reusing the sale's
            // installment-count and interval ids.
            if (Convert.ToInt32(venta.Rows[0]["condicion_pago"]) == 2)
            {
                BusinessLayer.BlCuotas blCuotas = new BusinessLayer.BlCuotas { id_cuotas = Convert.ToInt32(venta.Rows[0]["cuotas"].ToString()) };
                BusinessLayer.BlDiasCuotas blDiasCuotas = new BusinessLayer.BlDiasCuotas { id_dias_cuotas = Convert.ToInt32(venta.Rows[0]["dias_cuotas"].ToString()) };

                DataTable dtCuotas = blCuotas.GetCuotas();
                DataTable dtDiasCuotas = blDiasCuotas.GetDiasCuotas();

                int totalCuotas = Convert.ToInt32(dtCuotas.Rows[0]["cantidad"].ToString());
                int diasCuotas = Convert.ToInt32(dtDiasCuotas.Rows[0]["dias"].ToString());

                // The first due date is FechaOperacion plus one interval.
                var primerCuota = Convert.ToDateTime(venta.Rows[0]["FechaOperacion"].ToString());

                // Each installment is the sale Total divided evenly. For example, 250 over 2
                // installments every 15 days gives 125 at +15 and 125 at +30.
                for (int i = 0; i < totalCuotas; i++)
                {
                    primerCuota = primerCuota.AddDays(diasCuotas);
                    DocumentoElectronicoCuotas cuota = new DocumentoElectronicoCuotas
                    {
                        codigo_tipo_moneda = "PEN",
                        fecha = primerCuota.ToString("yyyy-MM-dd"),
                        monto = Convert.ToDouble(venta.Rows[0]["Total"].ToString()) / totalCuotas
                    };
                    cuotas.Add(cuota);
                }
            }


            // Runs before the item loop because descuentoAnticipo changes every non-bonus item.
            if (!pagosAnticipos)
            {

                if (anticipos.Rows.Count > 0)
                {
                    for (int i = 0; i < anticipos.Rows.Count; i++)
                    {

                        DocumentoElectronicoAnticipos itemAnticipo = new DocumentoElectronicoAnticipos();
                        // Same reference format: "F001" and "00000012" give "F001-12".
                        itemAnticipo.numero = (anticipos.Rows[i]["Serie"].ToString() + "-" + Convert.ToInt32(anticipos.Rows[i]["Nro"].ToString()).ToString()).Replace(" ", "");
                        itemAnticipo.codigo_tipo_documento = anticipos.Rows[i]["codigo_tipo_documento_anticipo"].ToString();
                        itemAnticipo.monto = Math.Round(Convert.ToDouble(anticipos.Rows[i]["Total"]), 2);
                        itemAnticipo.total = Math.Round(Convert.ToDouble(anticipos.Rows[i]["Total"]), 2);

                        // Accumulated unrounded, so the global discount is computed from exact
                        // sums.
                        totalAnticipo += Convert.ToDouble(anticipos.Rows[i]["Total"]);

                        anticiposVenta.Add(itemAnticipo);
                    }

                    // The global exempt advance discount uses code "05". factor is advances /
                    // (sale Total + advances), rounded to 5 decimals: 50 against a sale Total of
                    // 150 gives 0.25. monto and _base are divided by GIgv + 1, so with GIgv 0 they
                    // stay at 50 and 200.
                    DocumentoElectronicoDescuentos itemDescuentoAnticipo = new DocumentoElectronicoDescuentos
                    {
                        codigo = "05",
                        descripcion = "Descuentos globales por anticipos exonerados.",
                        factor = Math.Round(totalAnticipo / (BusinessLayer.BlConfiguracion.GIgv + 1) / ((Convert.ToDouble(venta.Rows[0]["Total"].ToString()) + totalAnticipo) / (BusinessLayer.BlConfiguracion.GIgv + 1)), 5),
                        monto = Math.Round(totalAnticipo / (BusinessLayer.BlConfiguracion.GIgv + 1), 2),
                        _base = Math.Round((Convert.ToDouble(venta.Rows[0]["Total"].ToString()) + totalAnticipo) / (BusinessLayer.BlConfiguracion.GIgv + 1), 2)
                    };
                    descuentos.Add(itemDescuentoAnticipo);
                    // Switches items and totals to the advance-consuming branch.
                    descuentoAnticipo = true;
                }
            }
            else
            {
                // Discount total for an advance invoice, from the exempt totals row.
                totalDescuento2 = Convert.ToDouble(totalVenta.Rows[0]["TOTAL_DESCUENTOS"].ToString());
            }

            // Same single-pass loop as the taxed method; the advance layout stops after one line.
            for (int i = 0; i < detalleVenta.Rows.Count; i++)
            {
                if (!pagosAnticipos)
                {
                    List<DocumentoElectronicoDescuentos> itemDescuentos = new List<DocumentoElectronicoDescuentos>();
                    // Bonus lines add to totalBonificar and never carry a line discount.
                    if (Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]))
                    {
                        totalBonificar += double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString());
                    }
                    else if(anticipos.Rows.Count == 0)
                    {
                        // Line discounts apply only without advances and only when the amount is
                        // positive.
                        if (double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) > 0)
                        {
                            descuentoItem += double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString());

                            DocumentoElectronicoDescuentos itemDescuento = new DocumentoElectronicoDescuentos
                            {
                                codigo = "01",
                                descripcion = "Descuento lineal",
                                factor = double.Parse(detalleVenta.Rows[i]["ITEM_FACTOR"].ToString()),
                                monto = double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()),
                                _base = double.Parse(detalleVenta.Rows[i]["ITEM_BASE"].ToString())
                            };
                            itemDescuentos.Add(itemDescuento);
                        }
                    }
                    

                    // Same mapping as the taxed items, except that affectation is "20", or "21"
                    // for bonus lines. With advances, a non-bonus line of 100 with discount 10 and
                    // GIgv 0 gives base, value and total_item 90. Blank internal codes become
                    // "PP00" plus the 1-based row number.
                    DocumentoElectronicoItem item = new DocumentoElectronicoItem
                    {
                        codigo_interno = !detalleVenta.Rows[i]["ITEM_CODIGO_INTERNO"].ToString().Equals("") ? detalleVenta.Rows[i]["ITEM_CODIGO_INTERNO"].ToString() : "PP00" + (i + 1).ToString(),
                        descripcion = detalleVenta.Rows[i]["ITEM_DESCRIPCION"].ToString(),
                        codigo_producto_sunat = "",
                        unidad_de_medida = "NIU",
                        cantidad = int.Parse(detalleVenta.Rows[i]["ITEM_CANTIDAD"].ToString()),
                        valor_unitario = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? (double.Parse(detalleVenta.Rows[i]["ITEM_PRECIO_UNITARIO"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? 0 : double.Parse(detalleVenta.Rows[i]["ITEM_VALOR_UNITARIO"].ToString()),
                        codigo_tipo_precio = Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? "02" : "01",
                        precio_unitario = Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) / int.Parse(detalleVenta.Rows[i]["ITEM_CANTIDAD"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_PRECIO_UNITARIO"].ToString()),
                        codigo_tipo_afectacion_igv = Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? "21" : "20",
                        descuentos = itemDescuentos,
                        total_base_igv = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_BASE_IGV"].ToString()),
                        porcentaje_igv = double.Parse(detalleVenta.Rows[i]["ITEM_PORCENTAJE_IGV"].ToString()),
                        total_igv = descuentoAnticipo ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) - ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_IGV"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_IGV"].ToString()),
                        total_impuestos = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) - ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? 0 : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_IMPUESTOS"].ToString()),
                        total_valor_item = descuentoAnticipo && !Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? ((double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString())) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToBoolean(detalleVenta.Rows[i]["ITEM_BONIFICACION"]) ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_VALOR_ITEM"].ToString()),
                        total_item = descuentoAnticipo ? double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString()) - Convert.ToDouble(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString()) : double.Parse(detalleVenta.Rows[i]["ITEM_TOTAL_ITEM"].ToString())
                    };
                    items.Add(item);
                }
                else
                {

                    // Holds the advance line's discounts.
                    List<DocumentoElectronicoDescuentos> itemDescuentos = new List<DocumentoElectronicoDescuentos>();

                    if (pagoAnticipo)
                    {
                        descuentoItem += double.Parse(detalleVenta.Rows[i]["ITEM_DESCUENTO_ITEM"].ToString());

                        DocumentoElectronicoDescuentos itemDescuento = new DocumentoElectronicoDescuentos
                        {
                            codigo = "01",
                            descripcion = "Descuento lineal",
                            factor = Math.Round(totalDescuento2 / (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2), 4),
                            monto = totalDescuento2,
                            _base = Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2
                        };
                        itemDescuentos.Add(itemDescuento);
                    }

                    // One exempt advance line at quantity 1, affectation "20" and porcentaje_igv
                    // 10. Without a line discount its amounts come from the invoice Total; with
                    // GIgv 0, a Total of 100 yields a value of 100 and tax of 0.
                    DocumentoElectronicoItem item = new DocumentoElectronicoItem
                    {
                        codigo_interno = "999999999",
                        descripcion = "*** Pago Anticipado ***",
                        codigo_producto_sunat = "",
                        unidad_de_medida = "NIU",
                        cantidad = 1,
                        valor_unitario = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                        codigo_tipo_precio = totalBonificar > 0 ? "02" : "01",
                        precio_unitario = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()),
                        codigo_tipo_afectacion_igv = "20",
                        descuentos = itemDescuentos,
                        total_base_igv = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                        porcentaje_igv = 10,
                        total_igv = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 - ((Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                        total_impuestos = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 - ((Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1)) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) - (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1)),
                        total_valor_item = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1),
                        total_item = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 : Convert.ToDouble(dataTable.Rows[0]["Total"].ToString())
                    };
                    items.Add(item);
                    // Ends the loop so that only one advance line is sent.
                    break;
                }

            }

            // The header is built as in the taxed method: the number loses leading zeros, the due
            // date equals the emission date, and the receptor identity depends on factura and the
            // client's Tipo.
            parameters = new DocumentoElectronicoDTO
            {
                serie_documento = serie,
                numero_documento = Convert.ToInt32(correlativo).ToString(),
                fecha_de_emision = dtFecha,
                hora_de_emision = DateTime.Now.ToString("HH:mm:ss"),
                codigo_tipo_operacion = "0101",
                codigo_tipo_documento = factura ? "01" : "03",
                codigo_tipo_moneda = "PEN",
                fecha_de_vencimiento = dtFecha,
                datos_del_cliente_o_receptor = new DocumentoElectronicoReceptor
                {
                    codigo_tipo_documento_identidad = factura ? "6" : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 0 ? "1" : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 1 ? "6" : "4",
                    numero_documento = factura ? Cliente.Rows[0]["Ruc"].ToString().Replace(" ", "") : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 0 ? Cliente.Rows[0]["Dni"].ToString().Replace(" ", "") : Convert.ToInt32(Cliente.Rows[0]["Tipo"].ToString()) == 1 ? Cliente.Rows[0]["Ruc"].ToString().Replace(" ", "") : Cliente.Rows[0]["nroextranjeria"].ToString().Replace(" ", ""),
                    apellidos_y_nombres_o_razon_social = clienteFacturar,
                    codigo_pais = "PE",
                    ubigeo = "",
                    direccion = Cliente.Rows[0]["Direccion"].ToString().Trim(),
                    correo_electronico = "",
                    telefono = ""
                },
                codigo_condicion_de_pago = Convert.ToInt32(venta.Rows[0]["condicion_pago"].ToString()) == 1 ? "01" : "02",
                cuotas = cuotas,
                items = items,
                anticipos = anticiposVenta,
                descuentos = descuentos,
                informacion_adicional = "Información adicional" + "|" + "Caja: " + BusinessLayer.BlConfiguracion.CNombreCaja
            };

            // Non-free documents list every payment and derive the condition from condicion_pago
            // 1.
            if (!gratuita)
            {
                for (int i = 0; i < pagos.Rows.Count; i++)
                {

                    // "EFECTIVO" anywhere in FORMA gives "01"; otherwise "02". References count
                    // from 1.
                    DocumentoElectronicoPagos pago = new DocumentoElectronicoPagos
                    {
                        codigo_metodo_pago = pagos.Rows[i]["FORMA"].ToString().Contains("EFECTIVO") ? "01" : "02",
                        referencia = (i + 1).ToString(),
                        monto = Convert.ToDouble(pagos.Rows[i]["MONTO"]),
                        codigo_destino_pago = "01"
                    };

                    pagosVenta.Add(pago);
                }
                parameters.pagos = pagosVenta;
                parameters.codigo_condicion_de_pago = Convert.ToInt32(venta.Rows[0]["condicion_pago"].ToString()) == 1 ? "01" : "02";
            }
            else
            {
                parameters.pagos = pagosVenta;
                // Unlike the taxed method, a free document here keeps "02" when condicion_pago is
                // 2 and uses "01" for any other value.
                parameters.codigo_condicion_de_pago = Convert.ToInt32(venta.Rows[0]["condicion_pago"].ToString()) == 2 ? "02" : "01";
            }

            // The order of checks matches the taxed method, but the base goes into
            // total_operaciones_exoneradas, while gravadas, IGV and impuestos are always 0. With
            // advances, exoneradas uses the invoice Total, while total_valor and subtotal_venta
            // use the sale Total. total_igv_operaciones_gratuitas still subtracts totalBonificar /
            // (GIgv + 1), which gives 0 when GIgv is 0.
            parameters.totales = new DocumentoElectronicoTotal
            {
                total_anticipos = descuentoAnticipo ? totalAnticipo : 0,
                total_descuentos = pagoAnticipo ? totalDescuento2 : descuentoAnticipo ? totalAnticipo : pagosAnticipos ? 0 : descuentoItem,
                total_exportacion = 0,
                total_operaciones_gravadas = 0,
                total_operaciones_inafectas = 0,
                total_operaciones_exoneradas = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : descuentoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : pagosAnticipos ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_OPERACIONES_EXONERADA"].ToString()),
                total_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar : 0,
                total_igv = 0,
                total_impuestos = 0,
                total_valor = pagoAnticipo ? (Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2) / (BusinessLayer.BlConfiguracion.GIgv + 1) : descuentoAnticipo ? Convert.ToDouble(venta.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : pagosAnticipos ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) / (BusinessLayer.BlConfiguracion.GIgv + 1) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_VALOR"].ToString()),
                subtotal_venta = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) + totalDescuento2 : descuentoAnticipo ? Convert.ToDouble(venta.Rows[0]["Total"].ToString()) : pagosAnticipos ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["SUBTOTAL_VENTA"].ToString()),
                total_venta = pagoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : pagosAnticipos || descuentoAnticipo ? Convert.ToDouble(dataTable.Rows[0]["Total"].ToString()) : gratuita ? 0 : double.Parse(totalVenta.Rows[0]["TOTAL_VENTA"].ToString()),
                total_igv_operaciones_gratuitas = totalBonificar > 0 ? totalBonificar - (totalBonificar / (BusinessLayer.BlConfiguracion.GIgv + 1)) : 0
            };

            // Invoice or receipt generator, chosen by factura and awaited synchronously.
            var result = factura ? IxvaNor.GenFactura.Execute(parameters).Result : IxvaNor.GenBoleta.Execute(parameters).Result;

            if (result.statusCode == 200)
            {
                // Saves the send result for IdFactura; the invoice is printed only after that
                // save.
                blFacturaVenta.spEnviadoSunat(blFacturaVenta.IdFactura, result.link_pdf, result.external_id, result.state_type_description, result.hash);
                ClassPrint.PrintFactVentaXVta(blFacturaVenta.IdFactura);
                return result.state_type_description;
            }
            else
            {
                // A rejected document returns its message unchanged, with no database update and
                // no print.
                return result.msg;
            }
        }
    }
}
