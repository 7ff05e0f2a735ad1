/*
 * Builds and shows the program's printed reports: stock notes, inventory adjustments, cash-box
 * balances and closings, customer, credit, kardex, order, sale and product listings. Each public
 * method copies rows from the caller's DataTables into a named table of a typed report DataSet
 * (DSPrintA, DSImpresion or DSMantenimiento), reformatting or summing some values on the way. It
 * then builds ReportParameter values for the headers and totals and passes both to FormReport or
 * FormReporte under a report name. Depending on the method and its flags, the form is shown as a
 * modal dialog or the report is exported to a PDF or Excel file. The methods share no state, so
 * they can be called in any order.
 */
using BusinessLayer;
using Microsoft.Reporting.WinForms;
using ReportsLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ReportsLayer
{
    /// <summary>
    /// Has no fields, so every call starts from a new DataSet and parameter array, and nothing
    /// carries over between reports.
    /// </summary>
    public class RlImpresion
    {
        public RlImpresion() { }

        /// <summary>
        /// Fills the warehouse note from rows whose CodigoMovimiento2 value is at least 14
        /// characters long; a shorter value makes Substring throw ArgumentOutOfRangeException
        /// before any dialog opens.
        /// </summary>
        public void PrintNotaAlmacen2(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, string tipo)
        {
            DSPrintA ds = new DSPrintA();
            // Running sum of the Cantidad column, printed as NroProductos; each Cantidad must
            // parse as a double, so a null or empty cell (which becomes "") throws
            // FormatException.
            double total = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The object array is positional, so its order must follow the column order of
                // DTNotaSalida; DataRowCollection.Add throws if it holds more values than the
                // table has columns. The trailing index comments give each value's column slot.
                ds.Tables["DTNotaSalida"].Rows.Add(new object[]
                {
                    (dt.Rows[i]["CodigoMovimiento2"]+"").Substring(0,1)+"-"+(dt.Rows[i]["CodigoMovimiento2"]+"").Substring(10,4), //0
                    dt.Rows[i]["TipoMovimiento"],//1
                    dt.Rows[i]["CodigoAlmacen"],//2
                    DateTime.Parse(dt.Rows[i]["FechaOperacion"]+"").ToShortDateString(),//3
                    dt.Rows[i]["FechaRegistro"],//4
                    dt.Rows[i]["EstadoMovimiento"],//5
                    dt.Rows[i]["Guia"],//6
                    dt.Rows[i]["Observacion"],//7
                    dt.Rows[i]["NombreAlmacen"],//8
                    dt.Rows[i]["DocRef"],//9
                    dt.Rows[i]["Cantidad"],//10
                    dt.Rows[i]["CantidadRetornada"],//11
                    dt.Rows[i]["PVenta"],//12
                    dt.Rows[i]["CodigoProducto"],//13
                    dt.Rows[i]["Descripcion"],//14
                    dt.Rows[i]["NombreModelo"],//15
                    dt.Rows[i]["NombreMarca"],//16
                    dt.Rows[i]["Responsable"],//17
                    dt.Rows[i]["DescripcionCausa"],//18
                    dt.Rows[i]["DestOri"],//19
                    dt.Rows[i]["Pedido"],//20
                    dt.Rows[i]["Presentacion"],//21
                    dt.Rows[i]["Proveedor"],//22
                    dt.Rows[i]["NombreLote"],//23
                    
                    
                });
                // Sums quantities only, so NroProductos counts units while Items counts rows; for
                // example, two rows with quantities 3 and 4.5 give Items 2 and NroProductos 7.5.
                total += double.Parse(dt.Rows[i]["Cantidad"] + "");
            }
            // Any tipo other than "E" (null and lower-case "e" included) takes the NOTA SALIDA /
            // DESTINO labels.
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("Items",dt.Rows.Count+""),
                new ReportParameter("NroProductos",total+""),
                new ReportParameter("Tipo",tipo=="E"?"NOTA ENTRADA":"NOTA SALIDA"),
                new ReportParameter("AlmacenTipo",tipo=="E"?"TRASLADO DESDE :":"DESTINO :")
            };

            // The code label is built as the first character, a dash, then the four characters at
            // index 10; a code "A123456789012345" prints as "A-0123".
            FormReport fr = new FormReport(ds, new List<RlItemDataReport>() { new RlItemDataReport("DTNotaSalida", "Origen"), }, "RlNotaAlmacen", true, rpt);
            // ShowDialog blocks the caller until the report window closes.
            fr.ShowDialog();
        }

        /// <summary>
        /// Builds the inventory-adjustment listing of current against regularised stock for a
        /// warehouse and period, with the dates printed as the caller passes them.
        /// </summary>
        public void PrintAjusteInventario(DataTable dt, string Responsable, string Almacen, string FechaInicio,string FechaFin, string NombreEmpresa, byte[] logo)
        {
            DSImpresion ds = new DSImpresion();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The logo bytes go only into the first row and every later row gets null, so the
                // image travels once with the data. With an empty table no row carries the logo.
                ds.Tables["DTAjusteInv"].Rows.Add(new object[]
                {
                    dt.Rows[i]["CODIGO"],
                    dt.Rows[i]["DESCRIPCION"],
                    dt.Rows[i]["MODELO"],
                    dt.Rows[i]["MARCA"],
                    dt.Rows[i]["STOCKACTUAL"],
                    dt.Rows[i]["STOCKREGULARIZADO"],
                    i==0?logo:null
                });
            }
            // Each header value gets its caption prepended here, so callers pass bare values; a
            // null NombreEmpresa becomes an empty string.
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("Almacen","ALMACEN : "+Almacen),
                new ReportParameter("FechaInicio","INICIO : "+FechaInicio),
                new ReportParameter("FechaFin","FIN : "+FechaFin),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
            };
            // FormReporte takes a single table name rather than the list of table and name pairs
            // that FormReport takes.
            FormReporte fr = new FormReporte(ds, "DTAjusteInv", "RlAjusteInventario", rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Builds the monthly balance from seven tables that share the cash-closing layout. Only
        /// the Fecha and amount columns are copied, and the text columns stay empty, because the
        /// monthly sources hold totals per date rather than individual documents.
        /// </summary>
        public void PrintBalanceMensual(DataTable dtVentRegistradas, DataTable dtVentasPasadas,DataTable dtIngresosCierre, bool VisibleForm, DataTable dtOpe, DataTable dtTipoOpe, DataTable dtPago, string IdTipoOpe, string Responsable, string NombreEmpresa,string Establecimiento, string NombreReporte)
        {
            // All seven tables are filled into this one DSImpresion instance, and FormReport is
            // then given a name for each of them.
            DSImpresion ds = new DSImpresion();

            double TotalVentasCaja = 0;
            double Ingresos = 0;
            double Egresos = 0;


            // Every Fecha value must parse as a date, because DateTime.Parse on an empty or DBNull
            // cell ("" after concatenation) throws FormatException and aborts the whole report.
            for (int i = 0; i < dtVentRegistradas.Rows.Count; i++)//VentasRegistradas
            {
                // The nine values cover the date, four empty text slots, the paid amount, three
                // empty slots and the TOTAL column, in DTVentasCaja's column order.
                ds.Tables["DTVentasCaja"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtVentRegistradas.Rows[i]["Fecha"]+"").ToShortDateString(),
                    "",
                    "",
                    "",
                    dtVentRegistradas.Rows[i]["Pagado"],
                    "",
                    "",
                    "",
                    dtVentRegistradas.Rows[i]["TOTAL"],
                });
            }

            for (int i = 0; i < dtVentasPasadas.Rows.Count; i++)//VentasPasadas
            {
                // The amount goes in the paid slot and the last slot is fixed at 0.
                ds.Tables["DTVentasEntrega"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtVentasPasadas.Rows[i]["Fecha"]+"").ToShortDateString(),
                    "",
                    "",
                    "",
                    dtVentasPasadas.Rows[i]["MONTO"],
                    "",
                    "",
                    "",
                    0,
                });
            }

            //INSERT PARA LOS INGRESOS POR VENTAS CON FECHA DE CIERRE
            for (int i = 0; i < dtIngresosCierre.Rows.Count; i++)//IngresosPorventas
            {
                // This table takes twelve values: the usual nine plus three empty trailing text
                // slots.
                ds.Tables["DTIngresosPorVentas"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtIngresosCierre.Rows[i]["Fecha"]+"").ToShortDateString(),
                    "",
                    "",
                    "",
                    dtIngresosCierre.Rows[i]["MONTO"],
                    "",
                    "",
                    "",
                    0,"","",""
                });
                // Accumulates the closing-date sale income; none of the report parameters built
                // below carries this sum or the Ingresos and Egresos sums.
                TotalVentasCaja += double.Parse(dtIngresosCierre.Rows[i]["MONTO"] + "");
            }


            for (int i = 0; i < dtOpe.Rows.Count; i++)
            {
                // Any TIPO that is not exactly "INGRESO", including null or empty, lands in the
                // expense branch; the comparison is case-sensitive and does not trim.
                if (dtOpe.Rows[i]["TIPO"] + "" != "INGRESO")//EGRESOS INGRESO
                {
                    // Expense rows place the amount in the fourth slot, income rows below in the
                    // third, matching the two tables' different column orders.
                    ds.Tables["DTEgresos"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtOpe.Rows[i]["Fecha"]+"").ToShortDateString(),
                    "",
                    "",
                    dtOpe.Rows[i]["MONTO"],
                    "","","",
                });
                    Egresos += double.Parse(dtOpe.Rows[i]["MONTO"] + "");
                }
                else //INGRESOS    
                {
                    ds.Tables["DTIngresos"].Rows.Add(new object[]
                    {
                        DateTime.Parse(dtOpe.Rows[i]["Fecha"]+"").ToShortDateString(),
                        "",
                        dtOpe.Rows[i]["MONTO"],
                        "","","",
                    });
                    Ingresos += double.Parse(dtOpe.Rows[i]["MONTO"] + "");
                }

            }

            // Copies the totals per operation type into DTTipoOperacion and leaves its last two
            // slots empty.
            for (int i = 0; i < dtTipoOpe.Rows.Count; i++)
            {
                ds.Tables["DTTipoOperacion"].Rows.Add(new object[] {
            dtTipoOpe.Rows[i]["TIPOOPERACION"],dtTipoOpe.Rows[i]["MONTO"],"",""
        });
            }

            // Copies the totals per payment form into DTTipoPago and leaves its third slot empty.
            for (int i = 0; i < dtPago.Rows.Count; i++)
            {
                ds.Tables["DTTipoPago"].Rows.Add(new object[] {
            dtPago.Rows[i]["FORMAPAGO"],dtPago.Rows[i]["MONTO"],""
        });
            }



            // The system name comes from BlConfiguracion.RNombreSistema and not from an argument,
            // unlike the notes and listings above.
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("Establecimiento",Establecimiento??""),
                new ReportParameter("NombreSistema",BlConfiguracion.RNombreSistema??""),
                new ReportParameter("NombreReporte",NombreReporte??"") //FLAG DE BALANCE MENSUAL
            };

            // Each pair links a DataSet table to a name used by the RlBalanceMensual report; the
            // same seven pairs are used by the detailed cash closing below.
            FormReport fr = new FormReport(ds, new List<RlItemDataReport>(){
                    new RlItemDataReport("DTVentasCaja","RlCierreVentas"),
                    new RlItemDataReport("DTIngresos","RlIngresos"),
                    new RlItemDataReport("DTEgresos","RlEgresos"),
                    new RlItemDataReport("DTTipoOperacion","RlTipoOpe"),
                    new RlItemDataReport("DTTipoPago","RlTipoPago"),
                    new RlItemDataReport("DTVentasEntrega","VentasPasadas"),
                    new RlItemDataReport("DTIngresosPorVentas","IngresosPorVentas")
                }, "RlBalanceMensual", true, rpt);
            // When VisibleForm is false the form is built but neither shown nor exported, so the
            // call has no visible result.
            if (VisibleForm)
            {
                fr.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the detailed cash-box closing. The listings cover every cash box in the data,
        /// while SubTotalTipo counts only rows of the box named in Caja. Depending on VisibleForm,
        /// the report is shown in a dialog or written as a PDF.
        /// </summary>
        public void PrintCierreCajaDetallado(DataTable dtVentRegistradas, DataTable dtVentasPasadas, DataTable dtIngresosCierre, bool VisibleForm, DataTable dtOpe, DataTable dtTipoOpe, DataTable dtPago, string IdTipoOpe, string Responsable, string Cajero, string NombreEmpresa, string FechaA, string FechaC, string IdCierre, string SaldoAntes, string TotalCierre, string Establecimiento, bool Estado,string Caja)
        {
            DSImpresion ds = new DSImpresion();

            // TotalVentasCaja sums Pagado of the closing-date income rows; Ingresos and Egresos
            // sum the operation amounts that get listed.
            double TotalVentasCaja = 0;
            double Ingresos = 0;
            double Egresos = 0;
            // SubtotalTipo counts only rows whose CAJA equals Caja, while SubtotalPago sums every
            // payment-form row regardless of box.
            double SubtotalTipo = 0;
            double SubtotalPago = 0;


            for (int i = 0; i < dtVentRegistradas.Rows.Count; i++)//VentasRegistradas
            {
                // Documento and NroDoc are joined with a colon, so "BOLETA" and "123" print as
                // "BOLETA:123"; three empty slots sit between Total and MontoNc in DTVentasCaja's
                // column order.
                ds.Tables["DTVentasCaja"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtVentRegistradas.Rows[i]["FechaVenta"]+"").ToShortDateString(),
                    dtVentRegistradas.Rows[i]["Documento"]+":"+dtVentRegistradas.Rows[i]["NroDoc"],
                    dtVentRegistradas.Rows[i]["DocAsociado"],
                    dtVentRegistradas.Rows[i]["Cliente"],
                    dtVentRegistradas.Rows[i]["Pagado"],
                    dtVentRegistradas.Rows[i]["TipoPago"],
                    dtVentRegistradas.Rows[i]["TipoVenta"],
                    dtVentRegistradas.Rows[i]["Entrega"],
                    dtVentRegistradas.Rows[i]["Total"],"","","",
                    dtVentRegistradas.Rows[i]["MontoNc"],
                });
            }

            for (int i = 0; i < dtVentasPasadas.Rows.Count; i++)//VentasPasadas
            {
                // Amounts here are preformatted with "###,###,###.00", so the report receives
                // text; in a comma-grouping culture 1234.5 gives "1,234.50", and 0 gives ".00"
                // because '#' prints no leading zero.
                ds.Tables["DTVentasEntrega"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtVentasPasadas.Rows[i]["FechaVenta"]+"").ToShortDateString(),
                    dtVentasPasadas.Rows[i]["Documento"]+":"+dtVentasPasadas.Rows[i]["NroDoc"],
                    dtVentasPasadas.Rows[i]["DocAsociado"],
                    dtVentasPasadas.Rows[i]["Cliente"],
                    double.Parse(dtVentasPasadas.Rows[i]["Pagado"]+"").ToString("###,###,###.00"),
                    dtVentasPasadas.Rows[i]["TipoPago"],
                    dtVentasPasadas.Rows[i]["TipoVenta"],
                    dtVentasPasadas.Rows[i]["Entrega"],
                    double.Parse(dtVentasPasadas.Rows[i]["Pendiente"]+"").ToString("###,###,###.00")
                
                });
            }

            //INSERT PARA LOS INGRESOS POR VENTAS CON FECHA DE CIERRE
            for (int i = 0; i < dtIngresosCierre.Rows.Count; i++)//IngresosPorventas
            {
                // The ninth slot is fixed at 0, followed by payment medium, register and cash-box
                // name.
                ds.Tables["DTIngresosPorVentas"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtIngresosCierre.Rows[i]["FechaVenta"]+"").ToShortDateString(),
                    dtIngresosCierre.Rows[i]["Documento"]+":"+dtIngresosCierre.Rows[i]["NroDoc"],
                    dtIngresosCierre.Rows[i]["DocAsociado"],
                    dtIngresosCierre.Rows[i]["Cliente"],
                    double.Parse(dtIngresosCierre.Rows[i]["Pagado"]+"").ToString("###,###,###.00"),
                    dtIngresosCierre.Rows[i]["TipoPago"],
                    dtIngresosCierre.Rows[i]["TipoVenta"],
                    dtIngresosCierre.Rows[i]["Entrega"],0,
                    dtIngresosCierre.Rows[i]["MedioPago"],
                    dtIngresosCierre.Rows[i]["Registro"],
                    dtIngresosCierre.Rows[i]["NombreCaja"]
                });
                // Pagado is parsed a second time here, so every row's value must be numeric or the
                // closing aborts with FormatException.
                TotalVentasCaja += double.Parse(dtIngresosCierre.Rows[i]["Pagado"] + "");
            }


            for (int i = 0; i < dtOpe.Rows.Count; i++)
            {
                // As in the monthly balance, anything but exactly "INGRESO" is treated as an
                // expense.
                if (dtOpe.Rows[i]["TIPO"] + "" != "INGRESO")//EGRESOS INGRESO
                {
                    ds.Tables["DTEgresos"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtOpe.Rows[i]["FECHAOPERACION"]+"").ToShortDateString(),
                    dtOpe.Rows[i]["TIPOOPERACION"],
                    dtOpe.Rows[i]["CONCEPTO"],
                    double.Parse(dtOpe.Rows[i]["MONTO"]+"").ToString("###,###,###.00"),
                    dtOpe.Rows[i]["FORMAPAGO"],
                    dtOpe.Rows[i]["Proveedor"],
                    dtOpe.Rows[i]["CAJA"]
                });
                    Egresos += double.Parse(dtOpe.Rows[i]["MONTO"] + "");
                }
                else //INGRESOS    
                {
                    // Income rows whose CodigoTipoOperacion equals IdTipoOpe are left out of both
                    // the DTIngresos listing and the Ingresos subtotal; a null IdTipoOpe never
                    // matches, since the left side is always a string.
                    if (dtOpe.Rows[i]["CodigoTipoOperacion"] + "" != IdTipoOpe)
                    {

                        ds.Tables["DTIngresos"].Rows.Add(new object[]
                    {
                        DateTime.Parse(dtOpe.Rows[i]["FECHAOPERACION"]+"").ToShortDateString(),
                        dtOpe.Rows[i]["CONCEPTO"],                        
                        double.Parse(dtOpe.Rows[i]["MONTO"]+"").ToString("###,###,###.00"),
                        dtOpe.Rows[i]["FORMAPAGO"],
                        dtOpe.Rows[i]["TIPOOPERACION"],
                        dtOpe.Rows[i]["CAJA"]
                    });
                        Ingresos += double.Parse(dtOpe.Rows[i]["MONTO"] + "");
                    }

                }

            }

            // Every operation-type row is listed, but only rows of the requested box feed
            // SubtotalTipo; for example, rows of 100 for box "1" and 50 for box "2" with Caja "1"
            // list both and give SubTotalTipo 100.
            for (int i = 0; i < dtTipoOpe.Rows.Count; i++)
            {
                ds.Tables["DTTipoOperacion"].Rows.Add(new object[] {
                dtTipoOpe.Rows[i]["TIPOOPERACION"],double.Parse(dtTipoOpe.Rows[i]["TOTAL"]+"").ToString("###,###,###.00"),
                dtTipoOpe.Rows[i]["Tipo"],dtTipoOpe.Rows[i]["CAJA"]
                });
                if ((dtTipoOpe.Rows[i]["CAJA"] + "") == Caja)
                {
                    SubtotalTipo += double.Parse(dtTipoOpe.Rows[i]["TOTAL"] + "");
                }
            }

            // Every payment-form row counts toward SubTotalForma, whatever its box.
            for (int i = 0; i < dtPago.Rows.Count; i++)
            {
                ds.Tables["DTTipoPago"].Rows.Add(new object[] {
                dtPago.Rows[i]["FORMAPAGO"],double.Parse(dtPago.Rows[i]["TOTAL"]+"").ToString("###,###,###.00"),
                dtPago.Rows[i]["CAJA"]
                });
                SubtotalPago += double.Parse(dtPago.Rows[i]["TOTAL"] + "");
            }
            // For an open closing (Estado true) the caller's TotalCierre is replaced by the box's
            // operation-type subtotal, and the round trip through string is parsed again below.
            if (Estado)
            {
                TotalCierre = SubtotalTipo + "";
            }


            // SaldoAntes and TotalCierre must parse as doubles; null or empty throws. SaldoFinal
            // is their sum, so 100 and 250.5 print as "100.00", "250.50" and "350.50". The `?? ""`
            // never applies, because ToString returns a string.
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("FechaA","FECHA APERTURA : "+FechaA),
                new ReportParameter("FechaC","FECHA CIERRE : "+FechaC),
                new ReportParameter("Cajero","CAJERO : "+Cajero),
                new ReportParameter("IdCierre","CODIGO DE CIERRE : "+IdCierre),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("SaldoAnterior",double.Parse(SaldoAntes).ToString("###,###,###.00")??""),
                new ReportParameter("TotalCierre",double.Parse(TotalCierre).ToString("###,###,###.00")??""),
                new ReportParameter("SaldoFinal",(double.Parse(SaldoAntes)+double.Parse(TotalCierre)).ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalVentas",TotalVentasCaja.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalEgresos",Egresos.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalIngresos",Ingresos.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalTipo",SubtotalTipo.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalForma",SubtotalPago.ToString("###,###,###.00")??""),
                new ReportParameter("Establecimiento",Establecimiento??""),
                new ReportParameter("Estado",Estado?"ESTADO : ABIERTO":"ESTADO : CERRADO"),
                new ReportParameter("Caja",Caja)
            };

            // Uses the same seven table and name pairs as the monthly balance, but under the
            // RlCierreCajaDet layout.
            FormReport fr = new FormReport(ds, new List<RlItemDataReport>(){
                    new RlItemDataReport("DTVentasCaja","RlCierreVentas"),
                    new RlItemDataReport("DTIngresos","RlIngresos"),
                    new RlItemDataReport("DTEgresos","RlEgresos"),
                    new RlItemDataReport("DTTipoOperacion","RlTipoOpe"),
                    new RlItemDataReport("DTTipoPago","RlTipoPago"),
                    new RlItemDataReport("DTVentasEntrega","VentasPasadas"),
                    new RlItemDataReport("DTIngresosPorVentas","IngresosPorVentas")
                }, "RlCierreCajaDet", true, rpt);
            // When the form is hidden, the report is written as a PDF to
            // BlConfiguracion.RRutaTemporal and not shown.
            if (!VisibleForm)
            {
                // The file is named "Cierre d-m-yyyy Nro " plus IdCierre passed through
                // CnUtil.addCeros at width 8, with a null id treated as empty; day and month carry
                // no padding here, and FechaA must parse as a date.
                fr.ExportReport(BlConfiguracion.RRutaTemporal, "Cierre " + DateTime.Parse(FechaA).Day + "-"
                    + DateTime.Parse(FechaA).Month + "-" + DateTime.Parse(FechaA).Year + " Nro " + CnUtil.addCeros(IdCierre ?? "", 8), "pdf");
            }
            else
            {
                fr.ShowDialog();
            }
        }
        
        /// <summary>
        /// Closing variant that also lists product stock balances fetched from the database for the
        /// closing period. In its header, the cash-payment total stands in for the closing total.
        /// </summary>
        public void PrintCierreCajaTelneVex(DataTable dtVentRegistradas,DataTable dtVentasPasadas, DataTable dtIngresosCierre, bool VisibleForm, DataTable dtOpe, DataTable dtTipoOpe, DataTable dtPago, string IdTipoOpe, string Responsable, string Cajero, string NombreEmpresa, string FechaA, string FechaC, string IdCierre, string SaldoAntes, string TotalCierre, string Almacen, bool Estado)
        {
            DSImpresion ds = new DSImpresion();

            double TotalVentasCaja = 0;
            double Ingresos = 0;
            double Egresos = 0;
            double SubtotalTipo = 0;
            double SubtotalPago = 0;
            // Holds the sum of TOTAL over the payment-form rows counted as cash, which drives the
            // TotalCierre and SaldoFinal parameters.
            double TotalEnEfectivo = 0;


            for (int i = 0; i < dtPago.Rows.Count; i++)
            {
                // A row counts as cash only when its trimmed FORMAPAGO is exactly "EN EFECTIVO" or
                // "EFECTIVO"; the match is case-sensitive, so "Efectivo" is excluded.
                if (dtPago.Rows[i]["FORMAPAGO"].ToString().TrimEnd().TrimStart().Equals("EN EFECTIVO") ||
                    dtPago.Rows[i]["FORMAPAGO"].ToString().TrimEnd().TrimStart().Equals("EFECTIVO"))
                {
                    TotalEnEfectivo += Convert.ToDouble(dtPago.Rows[i]["TOTAL"]);
                }
            }

            for (int i = 0; i < dtVentRegistradas.Rows.Count; i++)//VentasRegistradas
            {
                ds.Tables["DTVentasCaja"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtVentRegistradas.Rows[i]["FechaVenta"]+"").ToShortDateString(),
                    dtVentRegistradas.Rows[i]["Documento"]+":"+dtVentRegistradas.Rows[i]["NroDoc"],
                    dtVentRegistradas.Rows[i]["DocAsociado"],
                    dtVentRegistradas.Rows[i]["Cliente"],
                    double.Parse(dtVentRegistradas.Rows[i]["Pagado"]+"").ToString("###,###,###.00"),
                    dtVentRegistradas.Rows[i]["TipoPago"],
                    dtVentRegistradas.Rows[i]["TipoVenta"],
                    dtVentRegistradas.Rows[i]["Entrega"],
                    double.Parse(dtVentRegistradas.Rows[i]["Total"]+"").ToString("###,###,###.00")
                    
                });
            }

            // The last slot of each past-sale row shows Pendiente when Entrega contains "ANULADO"
            // and Pagado otherwise.
            for (int i = 0; i < dtVentasPasadas.Rows.Count; i++)//VentasPasadas
            {
                ds.Tables["DTVentasEntrega"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtVentasPasadas.Rows[i]["FechaVenta"]+"").ToShortDateString(),
                    dtVentasPasadas.Rows[i]["Documento"]+":"+dtVentasPasadas.Rows[i]["NroDoc"],
                    dtVentasPasadas.Rows[i]["DocAsociado"],
                    dtVentasPasadas.Rows[i]["Cliente"],
                    double.Parse(dtVentasPasadas.Rows[i]["Pagado"]+"").ToString("###,###,###.00"),
                    dtVentasPasadas.Rows[i]["TipoPago"],
                    dtVentasPasadas.Rows[i]["TipoVenta"],
                    dtVentasPasadas.Rows[i]["Entrega"],
                    double.Parse(dtVentasPasadas.Rows[i]["Entrega"].ToString().Contains("ANULADO")? dtVentasPasadas.Rows[i]["Pendiente"]+"" : dtVentasPasadas.Rows[i]["Pagado"]+"").ToString("###,###,###.00")
                
                });
            }

            //INSERT PARA LOS INGRESOS POR VENTAS CON FECHA DE CIERRE
            for (int i = 0; i < dtIngresosCierre.Rows.Count; i++)//IngresosPorventas
            {
                // Eleven values, without the cash-box name that the detailed closing adds as a
                // twelfth.
                ds.Tables["DTIngresosPorVentas"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtIngresosCierre.Rows[i]["FechaVenta"]+"").ToShortDateString(),
                    dtIngresosCierre.Rows[i]["Documento"]+":"+dtIngresosCierre.Rows[i]["NroDoc"],
                    dtIngresosCierre.Rows[i]["DocAsociado"],
                    dtIngresosCierre.Rows[i]["Cliente"],
                    double.Parse(dtIngresosCierre.Rows[i]["Pagado"]+"").ToString("###,###,###.00"),
                    dtIngresosCierre.Rows[i]["TipoPago"],
                    dtIngresosCierre.Rows[i]["TipoVenta"],
                    dtIngresosCierre.Rows[i]["Entrega"],0,
                    dtIngresosCierre.Rows[i]["MedioPago"],
                    dtIngresosCierre.Rows[i]["Registro"],
                });
                // TotalVentasCaja becomes SubTotalVentas and sums every closing-date income row.
                TotalVentasCaja += double.Parse(dtIngresosCierre.Rows[i]["Pagado"] + "");
            }


            for (int i = 0; i < dtOpe.Rows.Count; i++)
            {
                if (dtOpe.Rows[i]["TIPO"] + "" != "INGRESO")//EGRESOS INGRESO
                {
                    // Six values, one fewer than in the detailed closing, because no CAJA column
                    // is copied in this layout.
                    ds.Tables["DTEgresos"].Rows.Add(new object[]
                {
                    DateTime.Parse(dtOpe.Rows[i]["FECHAOPERACION"]+"").ToShortDateString(),
                    dtOpe.Rows[i]["TIPOOPERACION"],
                    dtOpe.Rows[i]["CONCEPTO"],
                    double.Parse(dtOpe.Rows[i]["MONTO"]+"").ToString("###,###,###.00"),
                    dtOpe.Rows[i]["FORMAPAGO"],
                    dtOpe.Rows[i]["Proveedor"]
                });
                    Egresos += double.Parse(dtOpe.Rows[i]["MONTO"] + "");
                }
                else //INGRESOS    
                {
                    // Income rows of the IdTipoOpe type are skipped from both the listing and the
                    // subtotal, as in the detailed closing.
                    if (dtOpe.Rows[i]["CodigoTipoOperacion"] + "" != IdTipoOpe)
                    {

                        ds.Tables["DTIngresos"].Rows.Add(new object[]
                    {
                        DateTime.Parse(dtOpe.Rows[i]["FECHAOPERACION"]+"").ToShortDateString(),
                        dtOpe.Rows[i]["CONCEPTO"],                        
                        double.Parse(dtOpe.Rows[i]["MONTO"]+"").ToString("###,###,###.00"),
                        dtOpe.Rows[i]["FORMAPAGO"],
                        dtOpe.Rows[i]["TIPOOPERACION"]
                    });
                        Ingresos += double.Parse(dtOpe.Rows[i]["MONTO"] + "");
                    }

                }

            }

            // Here SubtotalTipo adds every row, with no filter by cash box.
            for (int i = 0; i < dtTipoOpe.Rows.Count; i++)
            {
                ds.Tables["DTTipoOperacion"].Rows.Add(new object[] {
                dtTipoOpe.Rows[i]["TIPOOPERACION"],double.Parse(dtTipoOpe.Rows[i]["TOTAL"]+"").ToString("###,###,###.00"),
                dtTipoOpe.Rows[i]["Tipo"]
                });

                SubtotalTipo += double.Parse(dtTipoOpe.Rows[i]["TOTAL"] + "");
            }

            for (int i = 0; i < dtPago.Rows.Count; i++)
            {
                ds.Tables["DTTipoPago"].Rows.Add(new object[] {
                dtPago.Rows[i]["FORMAPAGO"],double.Parse(dtPago.Rows[i]["TOTAL"]+"").ToString("###,###,###.00")
                });
                SubtotalPago += double.Parse(dtPago.Rows[i]["TOTAL"] + "");
            }
            // For an open closing TotalCierre is reassigned, but the parameters below read
            // TotalEnEfectivo instead.
            if (Estado)
            {
                TotalCierre = SubtotalTipo + "";
            }


            // Queries stock balances for the range from FechaA to FechaC; a null or empty FechaC
            // collapses the range to FechaA for both ends.
            BlMovimiento blMovimiento = new BlMovimiento();
            DataTable dtProSaldo = blMovimiento.spGetSaldoStockProdPorCierre(DateTime.Parse(FechaA),
                FechaC==""||FechaC==null?DateTime.Parse(FechaA):DateTime.Parse(FechaC));

            // A null result is taken as a connection failure: a warning with
            // blMovimiento.MessageErrorConnection is shown and the report still goes on, with
            // DTSaldosProd left empty.
            if (dtProSaldo != null)
            {
                for (int i = 0; i < dtProSaldo.Rows.Count; i++)
                {
                    ds.Tables["DTSaldosProd"].Rows.Add(new object[]
                    {                   
                        dtProSaldo.Rows[i]["CodigoProducto"],
                        dtProSaldo.Rows[i]["Descripcion"],
                        dtProSaldo.Rows[i]["StockActual"],
                        dtProSaldo.Rows[i]["Cant"]
                        
                    });
                }
            }
            else
            {
                MessageBox.Show("Error de conexión al obtener los saldos de los productos " + blMovimiento.MessageErrorConnection, "Error de conexión",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // TotalCierre shows the cash-only sum, and SaldoFinal is SaldoAntes plus that sum; for
            // example, 200 opening and 150 cash give "350.00".
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("FechaA","FECHA APERTURA : "+FechaA),
                new ReportParameter("FechaC","FECHA CIERRE : "+FechaC),
                new ReportParameter("Cajero","CAJERO : "+Cajero),
                new ReportParameter("IdCierre","CODIGO DE CIERRE : "+IdCierre),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("SaldoAnterior",double.Parse(SaldoAntes).ToString("###,###,###.00")??""),
                new ReportParameter("TotalCierre",double.Parse(TotalEnEfectivo+"").ToString("###,###,###.00")??""),
                new ReportParameter("SaldoFinal",(double.Parse(SaldoAntes)+ (double.Parse(TotalEnEfectivo+""))).ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalVentas",TotalVentasCaja.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalEgresos",Egresos.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalIngresos",Ingresos.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalTipo",SubtotalTipo.ToString("###,###,###.00")??""),
                new ReportParameter("SubTotalForma",SubtotalPago.ToString("###,###,###.00")??""),
                new ReportParameter("Almacen",Almacen??""),
                new ReportParameter("Estado",Estado?"ESTADO : ABIERTO":"ESTADO : CERRADO")
            };
            
            // Adds an eighth table and name pair for the product balances on top of the seven
            // shared with the other closings.
            FormReport fr = new FormReport(ds, new List<RlItemDataReport>(){
                    new RlItemDataReport("DTVentasCaja","RlCierreVentas"),
                    new RlItemDataReport("DTIngresos","RlIngresos"),
                    new RlItemDataReport("DTEgresos","RlEgresos"),
                    new RlItemDataReport("DTTipoOperacion","RlTipoOpe"),
                    new RlItemDataReport("DTTipoPago","RlTipoPago"),
                    new RlItemDataReport("DTVentasEntrega","VentasPasadas"),
                    new RlItemDataReport("DTIngresosPorVentas","IngresosPorVentas"),
                    new RlItemDataReport("DTSaldosProd","SaldosProductos")
                }, "RlCierreCajaTelneVex", true, rpt);
            if (!VisibleForm)
            {

                // Same PDF file name pattern as the detailed closing, written to the same
                // temporary folder.
                fr.ExportReport(BlConfiguracion.RRutaTemporal, "Cierre " + DateTime.Parse(FechaA).Day + "-"
                    + DateTime.Parse(FechaA).Month + "-" + DateTime.Parse(FechaA).Year + " Nro " + CnUtil.addCeros(IdCierre ?? "", 8), "pdf");
            }
            else
            {
                fr.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the customer master list from DSMantenimiento, the only report here drawn from
        /// that DataSet.
        /// </summary>
        public void PrintClientes(DataTable dt, string Responsable,string NombreSistema, string NombreEmpresa)
        {
            DSMantenimiento ds = new DSMantenimiento();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The id goes through Util.addCeros with width 6. ESTADO "H" prints as ACTIVO, and
                // any other value, including null (which becomes ""), prints as DE BAJA.
                ds.Tables["DTClientes"].Rows.Add(new object[]
                {
                    Util.addCeros(dt.Rows[i]["IdCliente"]+"",6),
                    dt.Rows[i]["CLIENTE"],
                    dt.Rows[i]["RUC"],
                    dt.Rows[i]["DNI"],
                    dt.Rows[i]["NombreComercial"],
                    dt.Rows[i]["DIRECCION"],
                    dt.Rows[i]["ESTADO"]+""=="H"?"ACTIVO":"DE BAJA",
                    dt.Rows[i]["departamento"]
                    });
            }
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema)
            };

            FormReport fr = new FormReport(ds, new List<RlItemDataReport>() { new RlItemDataReport("DTClientes", "Origen"), }, "RlClientes", false, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Lists customers with their documents and sales figure; the address and other amount
        /// slots are fixed as empty strings or zeros.
        /// </summary>
        public void PrintClientesDeudores(DataTable dt, string Responsable, string NombreEmpresa,string NombreSistema, string Vendedor)
        {
            DSPrintA ds = new DSPrintA();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The id goes through Util.addCeros with width 8 here, while the customer list
                // above uses 6.
                ds.Tables["DTReportDeudores"].Rows.Add(new object[]
                {
                    Util.addCeros(dt.Rows[i]["IdCliente"]+"",8),
                    dt.Rows[i]["Cliente"],
                    dt.Rows[i]["Direccion"],
                    "",
                    dt.Rows[i]["Documento"],
                    "","",dt.Rows[i]["Ventas"],0,0
                });
            }
            // Total is always "0" because nothing is summed here, and the establishment header
            // comes from BlConfiguracion.CDireccionEstablecimiento.
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("Total",0+""),
                new ReportParameter("Vendedor",Vendedor),
                new ReportParameter("Establecimiento",BlConfiguracion.CDireccionEstablecimiento)
            };

            FormReport fr = new FormReport(ds, new List<RlItemDataReport>() { new RlItemDataReport("DTReportDeudores", "Origen"), }, "RlClientesDeudores", true, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Builds the consignment sheet; the description column joins MODELO, MARCA and DESCRIPCION
        /// with single spaces.
        /// </summary>
        public void PrintConsignacion(DataTable dt, string Responsable, string Almacen, string Fecha, string CodigoMov,string NombreEmpresa,string SerieNro,string Cliente, string NombreSistema, byte[] logo)
        {
            DSImpresion ds = new DSImpresion();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The lot and unit-of-measure slots are left empty, and only the first row carries
                // the logo.
                ds.Tables["DTConsignacion"].Rows.Add(new object[]
                {
                    dt.Rows[i]["CODIGO"],
                    (dt.Rows[i]["MODELO"])+" "+(dt.Rows[i]["MARCA"])+" "+(dt.Rows[i]["DESCRIPCION"]),
                    "",//lote
                    "",//um
                    dt.Rows[i]["CANTIDAD"],
                    dt.Rows[i]["RETORNADO"],
                    i==0?logo:null
                });
            }

            // Almacen and SerieNro get captions ("ALMACEN : ", "N° "), while the date, movement
            // code and customer are passed as given.
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa", NombreEmpresa??""),
                new ReportParameter("Almacen","ALMACEN : "+Almacen),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("FechaSalida",Fecha),
                new ReportParameter("CodMovimiento",CodigoMov),
                new ReportParameter("SerieNro","N° "+SerieNro),
                new ReportParameter("Cliente",Cliente)
            };
            FormReporte fr = new FormReporte(ds, "DTConsignacion", "RlConsignacion", rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Prints a customer's credit with two tables: the instalments in DTCreditoCuotas and the
        /// sales it covers in DTCreditoVentas. Each table feeds its own total.
        /// </summary>
        public void PrintCreditoCliente(DataTable dt, DataTable dtVentas, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, byte[] logo)
        {
            DSPrintA ds = new DSPrintA();
            double TotalLetras = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The instalment code joins CodigoCredito with NroCuota passed through
                // Util.addCeros at width 4.
                ds.Tables["DTCreditoCuotas"].Rows.Add(new object[]
                {
                    dt.Rows[i]["CodigoCredito"],
                    DateTime.Parse(dt.Rows[i]["FechaCredito"]+"").ToShortDateString(),
                    dt.Rows[i]["MontoCredito"],
                    dt.Rows[i]["IdCliente"],
                    dt.Rows[i]["Direccion"],
                    dt.Rows[i]["Cliente"],
                    dt.Rows[i]["NombreComercial"],
                    dt.Rows[i]["Ruc"],
                    dt.Rows[i]["FechaRegistro"],
                    dt.Rows[i]["EstadoCredito"],
                    dt.Rows[i]["Nota"],
                    dt.Rows[i]["NombreTipoCredito"],
                    dt.Rows[i]["CodAmortizado"],
                    dt.Rows[i]["SaldoAmortizado"],
                    dt.Rows[i]["CodigoCredito"]+Util.addCeros(dt.Rows[i]["NroCuota"]+"",4),
                    dt.Rows[i]["NroCuota"],
                    DateTime.Parse(dt.Rows[i]["FechaVencimiento"]+"").ToShortDateString(),
                    dt.Rows[i]["MontoCuota"],
                    i==0?logo:null
                });
                // TotalLetras sums MontoCuota over all instalment rows, with no filter by state.
                TotalLetras+=double.Parse(dt.Rows[i]["MontoCuota"]+"");
            }
            double TotalVentas = 0;
            for(int i=0;i<dtVentas.Rows.Count;i++)
            {
                ds.Tables["DTCreditoVentas"].Rows.Add(new object[] {
                    dtVentas.Rows[i]["CodigoVenta"],dtVentas.Rows[i]["Monto"],
                    DateTime.Parse(dtVentas.Rows[i]["FechaOperacion"]+"").ToShortDateString(),
                    dtVentas.Rows[i]["NombreComprobante"],dtVentas.Rows[i]["SerieComprobante"],
                    dtVentas.Rows[i]["NroComprobante"]
                });
                // TotalVentas sums Monto over the sale rows; both totals are sent as unformatted
                // double strings.
                TotalVentas+=double.Parse(dtVentas.Rows[i]["Monto"]+"");
            }
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa", NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("NombreAlmacen",Almacen),
                new ReportParameter("TotalLetras",TotalLetras+""),
                new ReportParameter("TotalVentas",TotalVentas+"")
            };

            FormReport fr = new FormReport(ds, new List<RlItemDataReport>()
            { 
                new RlItemDataReport("DTCreditoCuotas","Origen"),
                new RlItemDataReport("DTCreditoVentas","OrigenCreditoVentas") 
            }, "RlCreditoCliente", false, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Lists a customer's credit history; the totals count only rows whose state equals
        /// FlagEstadoCredito.Pendiente.
        /// </summary>
        public void PrintHistorialCreditoCliente(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, byte[] logo)
        {
            DSPrintA ds = new DSPrintA();
            double TotalCredito = 0;//SUBTOTAL CREDITO
            double TotalCalculado = 0;
            double TotalPagado = 0;
            double TotalSaldo = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A SaldoAmortizado of zero becomes null, so that cell prints blank instead of
                // ".00"; any other value is formatted.
                ds.Tables["DTHistorialCredito"].Rows.Add(new object[]
                {
                    Util.addCeros(dt.Rows[i]["IdCliente"]+"",8),
                    dt.Rows[i]["Cliente"],
                    dt.Rows[i]["Direccion"],
                    dt.Rows[i]["NombreComercial"],
                    dt.Rows[i]["Ruc"],
                    dt.Rows[i]["CodigoCredito"],
                    DateTime.Parse(dt.Rows[i]["FechaCredito"]+"").ToShortDateString(),
                    dt.Rows[i]["EstadoCredito"],
                    dt.Rows[i]["MontoCredito"],
                    dt.Rows[i]["NombreTipoCredito"],
                    dt.Rows[i]["NroCuotas"],
                    double.Parse(dt.Rows[i]["TotalCal"]+"").ToString("###,###,###.00"),
                    double.Parse(dt.Rows[i]["Pagado"]+"").ToString("###,###,###.00"),
                    double.Parse(dt.Rows[i]["Saldo"]+"").ToString("###,###,###.00"),
                    dt.Rows[i]["Amortizado"],
                    dt.Rows[i]["PorAmortizacion"],
                    double.Parse(dt.Rows[i]["SaldoAmortizado"]+"")==0?null:double.Parse(dt.Rows[i]["SaldoAmortizado"]+"").ToString("###,###,###.00"),
                    i==0?logo:null
                });

                // Rows in other states are still listed but leave the four totals unchanged; for
                // example, a pending credit of 500 and a cancelled one of 300 give TCredito
                // "500.00".
                if ((dt.Rows[i]["EstadoCredito"] + "") == FlagEstadoCredito.Pendiente)
                {
                    TotalCredito += double.Parse((dt.Rows[i]["MontoCredito"] + ""));
                    TotalCalculado += double.Parse((dt.Rows[i]["TotalCal"] + ""));
                    TotalPagado += double.Parse((dt.Rows[i]["Pagado"] + ""));
                    TotalSaldo += double.Parse((dt.Rows[i]["Saldo"] + ""));
                }
            }
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa", NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("TCredito",TotalCredito.ToString("###,###,###.00")??""),
                new ReportParameter("TCalculado",TotalCalculado.ToString("###,###,###.00")??""),
                new ReportParameter("TPagado",TotalPagado.ToString("###,###,###.00")??""),
                new ReportParameter("TSaldo",TotalSaldo.ToString("###,###,###.00")??""),
            };

            FormReport fr = new FormReport(ds, new List<RlItemDataReport>() { new RlItemDataReport("DTHistorialCredito", "Origen"), }, "RlHistorialCreditos", false, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Builds a kardex with running balances per product, computed row by row from the entry
        /// and exit columns.
        /// </summary>
        public void PrintKardex(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema)
        {
            DSImpresion ds = new DSImpresion();
            // The three running values restart at zero whenever the product code changes, so rows
            // of one product must come together, in the order the running balance should follow.
            double acumCant = 0;
            double acumProm = 0;
            double acumSaldo = 0;
            string codigoProducto = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // codigoProducto starts empty, so the first row also resets, and a row with an
                // empty product code continues the group before it only if that group was also
                // empty.
                if (codigoProducto != (dt.Rows[i]["CodigoProducto"] + ""))
                {
                    acumCant = 0;
                    acumProm = 0;
                    acumSaldo = 0;
                }
                // Running quantity is entries minus exits; for example, an entry of 10 and then an
                // exit of 4 give 10 and then 6.
                acumCant = acumCant + double.Parse(dt.Rows[i]["CantEntra"] + "") - double.Parse(dt.Rows[i]["CantSal"] + "");
                // acumProm adds both entry and exit prices each row, without weighting by
                // quantity.
                acumProm = acumProm + double.Parse(dt.Rows[i]["PrecioEntra"] + "") + double.Parse(dt.Rows[i]["PrecioSal"] + "");
                // Running value adds entry quantity times entry price and subtracts exit quantity
                // times exit price; 10 at 5 and then 4 out at 5 give 50 and then 30.
                acumSaldo = acumSaldo + (double.Parse(dt.Rows[i]["CantEntra"] + "") * double.Parse(dt.Rows[i]["PrecioEntra"] + "")) - (double.Parse(dt.Rows[i]["CantSal"] + "") * double.Parse(dt.Rows[i]["PrecioSal"] + ""));

                ds.Tables["DTKardex"].Rows.Add(new object[]
                {
                    DateTime.Parse(dt.Rows[i]["Fecha"]+"").ToShortDateString(),
                    dt.Rows[i]["Detalle"],
                    dt.Rows[i]["CantEntra"],
                    dt.Rows[i]["PrecioEntra"],
                    dt.Rows[i]["TotalEntra"],
                    dt.Rows[i]["CantSal"],
                    dt.Rows[i]["PrecioSal"],
                    dt.Rows[i]["TotalSal"],
                    acumCant, acumProm, acumSaldo,
                    dt.Rows[i]["Producto"],
                    dt.Rows[i]["CodigoProducto"]
                });
                // Stored after the row is added, so the next iteration compares against this row's
                // product.
                codigoProducto = dt.Rows[i]["CodigoProducto"] + "";
            }
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("Almacen",Almacen)
            };

            FormReporte fr = new FormReporte(ds, "DTKardex", "RlKardex", false, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same warehouse note as PrintNotaAlmacen2, but the code comes from CodigoMovimiento and
        /// the labels read ORIGEN or DESTINO; the documento argument is not used in the body.
        /// </summary>
        public void PrintNotaAlmacen(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, string tipo,string documento="")
        {
            DSPrintA ds = new DSPrintA();
            double total = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The code must be at least 14 characters long: its first five characters and the
                // next nine are joined with a dash, so "ABCDE123456789" prints as
                // "ABCDE-123456789", and anything shorter throws.
                ds.Tables["DTNotaSalida"].Rows.Add(new object[]
                {
                    (dt.Rows[i]["CodigoMovimiento"]+"").Substring(0,5)+"-"+(dt.Rows[i]["CodigoMovimiento"]+"").Substring(5,9), //0
                    dt.Rows[i]["TipoMovimiento"],//1
                    dt.Rows[i]["CodigoAlmacen"],//2
                    DateTime.Parse(dt.Rows[i]["FechaOperacion"]+"").ToShortDateString(),//3
                    dt.Rows[i]["FechaRegistro"],//4
                    dt.Rows[i]["EstadoMovimiento"],//5
                    dt.Rows[i]["Guia"],//6
                    dt.Rows[i]["Observacion"],//7
                    dt.Rows[i]["NombreAlmacen"],//8
                    dt.Rows[i]["DocRef"],//9
                    dt.Rows[i]["Cantidad"],//10
                    dt.Rows[i]["CantidadRetornada"],//11
                    dt.Rows[i]["PVenta"],//12
                    dt.Rows[i]["CodigoProducto"],//13
                    dt.Rows[i]["Descripcion"],//14
                    dt.Rows[i]["NombreModelo"],//15
                    dt.Rows[i]["NombreMarca"],//16
                    dt.Rows[i]["Responsable"],//17
                    dt.Rows[i]["DescripcionCausa"],//18
                    dt.Rows[i]["DestOri"],//19
                    dt.Rows[i]["Pedido"],//20
                    dt.Rows[i]["Presentacion"],//21
                    dt.Rows[i]["Proveedor"],//22
                    dt.Rows[i]["NombreLote"],//23
                    
                    
                });
                total += double.Parse(dt.Rows[i]["Cantidad"] + "");
            }
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("Items",dt.Rows.Count+""),
                new ReportParameter("NroProductos",total+""),
                new ReportParameter("Tipo",tipo=="E"?"NOTA ENTRADA":"NOTA SALIDA"),
                new ReportParameter("AlmacenTipo",tipo=="E"?"ORIGEN":"DESTINO"),
            };

            FormReport fr = new FormReport(ds, new List<RlItemDataReport>() { new RlItemDataReport("DTNotaSalida", "Origen"), }, "RlNotaAlmacen", true, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Prints an order note from the requesting warehouse to the serving one; the tipo argument
        /// is not read.
        /// </summary>
        public void PrintNotaPedido(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, string tipo)
        {
            DSPrintA ds = new DSPrintA();
            double total = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Nro goes through Util.addCeros with width 6, and its ToString() call throws
                // NullReferenceException only if the cell holds a real null rather than DBNull.
                ds.Tables["DTNotaPedido"].Rows.Add(new object[]
                {
                    dt.Rows[i]["Periodo"], //0
                    Util.addCeros(dt.Rows[i]["Nro"].ToString(),6),//1
                    dt.Rows[i]["AlmacenPide"],//2
                    dt.Rows[i]["Responsable"],//3
                    dt.Rows[i]["FechaOperacion"],//4
                    dt.Rows[i]["FechaRegistro"],//5
                    dt.Rows[i]["Observacion"],//6
                    dt.Rows[i]["AlmacenAtiende"],//7
                    dt.Rows[i]["CodigoProducto"],//8
                    dt.Rows[i]["Descripcion"],//9
                    dt.Rows[i]["NombreModelo"],//10
                    dt.Rows[i]["NombreMarca"],//11
                    dt.Rows[i]["Cant"],//12
                                      
                });
                // Cant must be numeric on every row, because it is parsed for the NroProductos
                // total.
                total += double.Parse(dt.Rows[i]["Cant"] + "");
            }
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("NombreSistema",NombreSistema),
                new ReportParameter("NroProductos",total+""),
                new ReportParameter("Items",dt.Rows.Count+""),
               
            };

            FormReport fr = new FormReport(ds, new List<RlItemDataReport>() { new RlItemDataReport("DTNotaPedido", "Origen"), }, "RlNotaPedido", false, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Prints a sale note with total, amount on account, balance and the total in words
        /// followed by the currency text.
        /// </summary>
        public void PrintNotaVenta(DataTable dt, string Responsable,string TextoMoneda)
        {
            DSImpresion ds = new DSImpresion();
            double total = 0;
            double ACuenta = 0;
            double TotalProductos = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ds.Tables["DTNotaVenta"].Rows.Add(new object[]
                {
                    dt.Rows[i]["CodigoVenta"],
                    dt.Rows[i]["AlContado"],
                    DateTime.Parse(dt.Rows[i]["FechaOperacion"]+"").ToShortDateString(),
                    dt.Rows[i]["SerieDoc"],
                    dt.Rows[i]["NroDoc"],
                    dt.Rows[i]["ACuenta"],
                    dt.Rows[i]["Cliente"],
                    dt.Rows[i]["NombreComercial"],
                    dt.Rows[i]["Ruc"],
                    dt.Rows[i]["Contacto"],
                    dt.Rows[i]["Telefono"],
                    dt.Rows[i]["NombreLugar"],
                    dt.Rows[i]["Cantidad"],
                    dt.Rows[i]["NombreTipoUM"],
                    dt.Rows[i]["Descripcion"],
                    double.Parse(dt.Rows[i]["PVenta"]+"").ToString("###,###,###.00"),
                    double.Parse(dt.Rows[i]["Importe"]+"").ToString("###,###,###.00"),
                    dt.Rows[i]["Observacion"]
                });
                // total sums each line's Importe, and TotalProductos sums the quantities.
                total += double.Parse(dt.Rows[i]["Importe"] + "");
                // ACuenta is assigned, not added, so it ends with the last row's value; with no
                // rows it stays 0.
                ACuenta = double.Parse(dt.Rows[i]["ACuenta"] + "");
                TotalProductos += double.Parse(dt.Rows[i]["Cantidad"] + "");
            }
            // The total is rounded to cents first, so the cents derived next match the printed
            // total.
            total=Math.Round(total, 2);
            // Cents come from the fractional part: 1234.56 % 1 is about 0.56, times 100 rounds to
            // 56. Util.toText receives the full total and Util.Cero the cents.
            double cent = Math.Round((total % 1)*100, 0);
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("Total",total.ToString("###,###,###.00")),
                new ReportParameter("ACuenta",ACuenta.ToString("###,###,###.00")),
                new ReportParameter("Saldo",(total-ACuenta).ToString("###,###,###.00")),
                new ReportParameter("TotalEnLetras",Util.toText(total)+" Y "+Util.Cero(cent+"")+"/100 "+TextoMoneda),
                new ReportParameter("NroItems","Items : "+dt.Rows.Count),
                new ReportParameter("NroProductos","Total Productos : "+TotalProductos)
            };

            FormReporte fr = new FormReporte(ds, "DTNotaVenta", "RlNotaVenta", false, rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Lists cash operations as they come, with the logo attached to the first row only and no
        /// totals.
        /// </summary>
        public void PrintOperaciones(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema,byte [] logo)
        {
            DSPrintA ds = new DSPrintA();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ds.Tables["DTOperaciones"].Rows.Add(new object[]
                {
                    dt.Rows[i]["CONCEPTO"],     
                    dt.Rows[i]["TIPO"],     
                    dt.Rows[i]["MONTO"],     
                    dt.Rows[i]["TIPOOPERACION"],     
                    dt.Rows[i]["FORMAPAGO"],     
                    dt.Rows[i]["FECHAOPERACION"],     
                    dt.Rows[i]["FECHAREGISTRO"],     
                    dt.Rows[i]["ESTADO"],
                    i==0?logo:null
                });
            }
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("NombreSistema", NombreSistema),
                new ReportParameter("NombreEmpresa",NombreEmpresa??"")
            };

            FormReporte fr = new FormReporte(ds, "DTOperaciones", "RlOperaciones", rpt);
            fr.ShowDialog();
        }

        /// <summary>
        /// Lists products with a stock total; VisibleForm chooses between a dialog and an Excel
        /// export named after the warehouse and the current day.
        /// </summary>
        public void PrintProductos(DataTable dt, string Responsable,string Almacen,string NombreEmpresa,bool VisibleForm ,string AperturaCierre)
        {
            DSImpresion ds = new DSImpresion();
            double TotalStock = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The last slot is always null, so this listing never carries a logo.
                ds.Tables["DTProductos"].Rows.Add(new object[]
                {
                    dt.Rows[i]["Codigo"],
                    dt.Rows[i]["Descripcion"],
                    dt.Rows[i]["Stock"],
                    dt.Rows[i]["PVenta"],    
                    dt.Rows[i]["Marca"],
                    dt.Rows[i]["Modelo"],
                    dt.Rows[i]["Presentacion"],
                    dt.Rows[i]["UPCOMPRA"],
                    null
                });
                // Stock must be numeric on every row; TotalStock is sent as an unformatted double
                // string.
                TotalStock += double.Parse(dt.Rows[i]["Stock"]+"");
            }

            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("Almacen",Almacen),
                new ReportParameter("TotalStock",TotalStock+"")
            };
            FormReport fr = new FormReport(ds, new List<RlItemDataReport>(){new RlItemDataReport("DTProductos","RlProductos")}, "RlProductos", true, rpt);
            // AperturaCierre is only read on the export path, where a null value throws
            // NullReferenceException at Trim.
            if (!VisibleForm)
            {
                DateTime fechaHoy = DateTime.Now;

                string fechaAttAgreggate = "";

                // After trimming, only "Apertura" or "Cierre" (case-sensitive) add a suffix to the
                // file name; any other value leaves it with the date alone.
                if (AperturaCierre.Trim() == "Apertura") 
                {
                    fechaAttAgreggate = " al Aperturar Caja";

                } else if (AperturaCierre.Trim() == "Cierre") 
                {
                    fechaAttAgreggate = " al Cierre de Caja";
                }

                // Writes an xlsx file to BlConfiguracion.RRutaProductosCajas; the name uses the
                // configured warehouse name, not the Almacen argument, plus day-month-year without
                // padding.
                fr.ExportReportExcel(BlConfiguracion.RRutaProductosCajas, "Mantenimiento de Productos de " + (BlConfiguracion.CNombreAlmacen) + " del " + fechaHoy.Day + "-"
                    + fechaHoy.Month + "-" + fechaHoy.Year + ""+fechaAttAgreggate, "xlsx");
            }
            else {
                fr.ShowDialog();
            }
        }
        
        /// <summary>
        /// Lists sales with preformatted amounts and builds header totals that leave out voided
        /// sales.
        /// </summary>
        public void PrintVentas(DataTable dt, string Responsable,string Almacen,string NombreEmpresa,string Titulo)
        {
            DSImpresion ds = new DSImpresion();
            double total=0;
            double saldo=0 ;
            double pagado=0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The eighth slot is fixed empty; TOTAL, PAGADO and SALDO must be numeric on every
                // row, even for voided sales, because they are formatted here.
                ds.Tables["DTVentas"].Rows.Add(new object[]
                {
                    dt.Rows[i]["CODIGO"],
                    dt.Rows[i]["CLIENTE"],
                    dt.Rows[i]["DOCUMENTO"],
                    double.Parse(dt.Rows[i]["TOTAL"]+"").ToString("###,###,###.00"),
                    double.Parse(dt.Rows[i]["PAGADO"]+"").ToString("###,###,###.00"),
                    double.Parse(dt.Rows[i]["SALDO"]+"").ToString("###,###,###.00"),
                    DateTime.Parse(dt.Rows[i]["FECHA"]+"").ToShortDateString(),
                    "",
                    dt.Rows[i]["ESTADO"],
                    dt.Rows[i]["OBSERVACION"]
                    
                });
                // Rows with ESTADO exactly "ANULADA" are listed but excluded from all three
                // totals; for example, sales of 100 and 40 with the second voided give Total
                // "100.00".
                if (dt.Rows[i]["ESTADO"]+"" != "ANULADA")
                {
                    total += double.Parse(dt.Rows[i]["TOTAL"]+"");
                    saldo += double.Parse(dt.Rows[i]["SALDO"]+"");
                    pagado+= double.Parse(dt.Rows[i]["PAGADO"]+"");
                }
                    
            }

            // TotalACuenta carries the paid sum, and Total and Saldo the other two sums, each
            // formatted with "###,###,###.00".
            ReportParameter[] rpt = new ReportParameter[]
            {
                new ReportParameter("Responsable","IMPRESO POR : "+Responsable),
                new ReportParameter("Almacen",("ALMACEN : "+Almacen)),
                new ReportParameter("NombreEmpresa",NombreEmpresa??""),
                new ReportParameter("Titulo",Titulo??""),
                new ReportParameter("TotalACuenta",pagado.ToString("###,###,###.00") ?? ""),
                new ReportParameter("Total",total.ToString("###,###,###.00")??""),
                new ReportParameter("Saldo",saldo.ToString("###,###,###.00")??"")
            };

            FormReporte fr = new FormReporte(ds, "DTVentas", "RlVentas", rpt);
            fr.ShowDialog();
        }

    }
}
