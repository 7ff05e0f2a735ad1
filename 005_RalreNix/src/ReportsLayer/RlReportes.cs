/*
 * Turns already-queried data into printed reports. Each public method copies rows from a DataTable
 * (or, in one case, from a DataGridViewX grid) into a table of a new typed DataSet: DSReport,
 * DSTesoreria, DSImpresion, DSReportes or DSRepGestion. It then builds an array of ReportViewer
 * ReportParameter values and passes both to a FormReport shown as a modal dialog. No state is kept
 * between calls, because every method creates its own DataSet, parameter array and form, so the
 * methods can be called in any order. Several statement methods also keep running balances and
 * totals while copying, and BlConfiguracion supplies the company logo bytes and some shared
 * values. DataRowCollection.Add fills columns by position, so the argument order of every Rows.Add
 * call must follow the column order of its target typed table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLayer;
using Microsoft.Reporting.WinForms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ReportsLayer
{
    /// <summary>
    /// Collection of independent report printers with no fields. Each method ends in ShowDialog,
    /// which blocks until the user closes the report window, so a call returns only after the
    /// preview is dismissed.
    /// </summary>
    public class RlReportes
    {
        // INICIO REPORTE PRODUCTOS
        public void PrintReportMetas(DataGridViewX data, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string filtro
            , string txtMetas, string txtDiasLaborables, string txtAvanceHastaHoy, string txtAvanceMetas, string txtAvancePorcentaje, string txtDiasPorLaborar
            , string txtProyeccionMes, string txtProyeccionPorcentaje, string txtMontoVenderPorDia, bool  vendedor
)
        {
            // Fills DTReportProductos from the grid's cells by column index rather than by column
            // name. Reordering or inserting grid columns therefore changes what lands in each
            // report column. The txt* strings are passed through unformatted as report parameters.
            DSReport dt = new DSReport();
            string var = "";
            DataTable tabla = (DataTable)data.DataSource;
            //Llenar Tabla
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // Rows.Add maps its arguments to columns in order. Grid column 9 is written twice,
                // in the third and last positions. The logo bytes from BlConfiguracion fill the
                // fifth column and the constant "0.00" fills the eighth.
                dt.Tables["DTReportProductos"].Rows.Add(
                    data.Rows[i].Cells[0].Value,
                    data.Rows[i].Cells[2].Value,
                    data.Rows[i].Cells[9].Value,// modelo
                    data.Rows[i].Cells[4].Value,
                    BlConfiguracion.bytelogoEmpresa,
                    data.Rows[i].Cells[3].Value,//marca
                    data.Rows[i].Cells[7].Value,
                    "0.00",
                    data.Rows[i].Cells[10].Value,                    
                    data.Rows[i].Cells[5].Value,//UPC
                    data.Rows[i].Cells[6].Value,//PCOM
                    data.Rows[i].Cells[9].Value
                    );
            }


            // Each ReportParameter pairs a name with one string value. NombreEmpresa becomes an
            // empty string when null; the other arguments go in as received.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Almacen", Almacen),
                    new ReportParameter("Metas", txtMetas),
                    new ReportParameter("Dlaborables", txtDiasLaborables),
                    new ReportParameter("Avancehastahoy", txtAvanceHastaHoy),
                    new ReportParameter("Avancemeta", txtAvanceMetas),
                    new ReportParameter("Avance", txtAvancePorcentaje),
                    new ReportParameter("Diasporlabor", txtDiasPorLaborar),
                    new ReportParameter("Totalproyeccionmes", txtProyeccionMes),
                    new ReportParameter("Proyeccion", txtProyeccionPorcentaje),
                    new ReportParameter("Montoavender", txtMontoVenderPorDia),

                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTReportProductos","Origen"),                         
                    },
                    vendedor?"RlReportCobranzasvendedor":"RlReportCobranzasAlmacen", true, reportParameterCollection);
            // The vendedor flag chose the report name: RlReportCobranzasvendedor when true,
            // RlReportCobranzasAlmacen otherwise. Both are fed the same DTReportProductos table
            // paired with "Origen".
            fr.ShowDialog();
        }

        /// <summary>
        /// Cash-box statement starting from saldoInicial. Every row whose TIPO is not "CARGO" is
        /// added to the balance and every "CARGO" row is subtracted; each detail row stores the
        /// signed amount and the balance after it. Example: saldoInicial 100, an inflow of 50, then
        /// a CARGO of 30 gives rows 50 / 150 and -30 / 120, Abono 50.00, Cargos 30.00 and
        /// SaldoFinal 120.00.
        /// </summary>
        public void PrintEstadoCuentaCaja(DataTable dt, double saldoInicial, string Responsable, string NombreEmpresa, string NombreSistema, string desde, string hasta, string titular)
        {
            // DATASET
            DSTesoreria dt1 = new DSTesoreria();
            // VARIABLES
            double saldo = 0;
            // monto totals the non-CARGO rows and cargo totals the CARGO rows. Both stay positive
            // and are printed separately as Abono and Cargos.
            double monto = 0;
            double cargo = 0;
            // Holds the current row's amount with a sign: positive for inflows, negative for
            // CARGO. The detail column shows direction while the header totals stay unsigned.
            double montoContaSecond = 0;
            // RECORRER TABLA
            saldo = saldoInicial;
            // Rows are taken in the table's current order, so the balance printed on each line
            // follows that order. Sort dt before calling if the running balance must follow dates.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The comparison is exact and case-sensitive. Any other TIPO, including "cargo" in
                // lower case or an empty value, takes the inflow branch.
                if (dt.Rows[i]["TIPO"].ToString() != "CARGO")
                {
                    // MONTO goes through ToString and double.Parse, which use the current culture.
                    // A DBNull MONTO turns into an empty string, Parse throws FormatException, and
                    // no report is shown.
                    monto += double.Parse(dt.Rows[i]["MONTO"].ToString());
                    saldo += double.Parse(dt.Rows[i]["MONTO"].ToString());
                    montoContaSecond =double.Parse(dt.Rows[i]["MONTO"].ToString());
                }
                else
                {
                    // A CARGO row raises cargo and lowers the running balance by the same amount.
                    cargo += double.Parse(dt.Rows[i]["MONTO"].ToString());
                    saldo -= double.Parse(dt.Rows[i]["MONTO"].ToString());
                    montoContaSecond =-double.Parse(dt.Rows[i]["MONTO"].ToString());
                }

                // CODIGO is handed to Util.addCeros with width 8, and Fecha is parsed and cut to a
                // short date string in the current culture. The running saldo is stored as a
                // number, leaving its formatting to the report.
                dt1.Tables["DTECCaja"].Rows.Add(
                    Util.addCeros(dt.Rows[i]["CODIGO"] + "",8),
                    dt.Rows[i]["Concepto"],
                    dt.Rows[i]["TIPO"],
                    montoContaSecond,
                    dt.Rows[i]["TIPOOPERACION"],
                    dt.Rows[i]["ORIGENDESTINO"],
                    DateTime.Parse(dt.Rows[i]["Fecha"] + "").ToShortDateString(),//FECHA
                    dt.Rows[i]["Registro"],
                    saldo
                    );
            }
            // PARAMETROS
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("Saldo", saldoInicial.ToString("###,##0.00")??""),
                    new ReportParameter("SaldoFinal",saldo.ToString("###,##0.00")),
                    new ReportParameter("Desde", desde),
                    new ReportParameter("Hasta", hasta),
                    new ReportParameter("Titular", titular),
                    new ReportParameter("Abono", monto.ToString("###,##0.00")),
                    new ReportParameter("Cargos",cargo.ToString("###,##0.00"))

                };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTECCaja","Origen"),                        
                    },
                    "RepEstadoCtaCaja", true, reportParameterCollection);
            // The header values above use "###,##0.00": thousands grouping, two decimals and at
            // least one integer digit. So 1234.5 prints as 1,234.50 and 0 as 0.00, with separators
            // taken from the current culture.
            fr.ShowDialog();
        }
        
        /// <summary>
        /// Client statement where the first row of dt is not a movement but carries the opening
        /// balance in its Saldo column. Only rows from index 1 on become detail lines.
        /// </summary>
        public void PrintEstadoCuentaCliente(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, string desde, string hasta, string cliente, string ruc, string direccion, string codCliente, string moneda, string simbolo)
        {
            // DATASET
            DSTesoreria dt1 = new DSTesoreria();
            // VARIABLES
            double saldo = 0;
            // saldoInicial keeps the row-0 value so the header can still show it after saldo has
            // moved on. TotalDebe sums MONTO and TotalHaber sums PAGO over the detail rows only.
            double saldoInicial = 0;
            double TotalDebe = 0;
            double TotalHaber = 0;
            // An empty table leaves the opening balance at 0 and yields a report without detail
            // rows. When rows exist, Saldo in row 0 must parse as a double or the call throws.
            if (dt.Rows.Count > 0)
            {
                saldo = double.Parse(dt.Rows[0]["Saldo"] + "");
            }
            saldoInicial = saldo;            
            // RECORRER TABLA
            if (dt.Rows.Count > 1)
            {
                // Each detail row moves the balance by MONTO minus PAGO. Example: row 0 Saldo 500,
                // row 1 MONTO 200 PAGO 0, and row 2 MONTO 0 PAGO 300 give balances 700 and 400.
                // The header then shows Monto 200.00, Pagado 300.00 and SaldoFinal 400.00.
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    TotalDebe = TotalDebe + double.Parse(dt.Rows[i]["MONTO"] + "");
                    TotalHaber = TotalHaber + double.Parse(dt.Rows[i]["PAGO"] + "");
                    // SaldoFinal in the header is recomputed as saldoInicial + TotalDebe -
                    // TotalHaber from the same sums. It matches this running value apart from
                    // floating-point rounding.
                    saldo = saldo + ((double.Parse(dt.Rows[i]["MONTO"] + "")) - double.Parse(dt.Rows[i]["PAGO"] + ""));
                    // MONTO and PAGO are written as formatted strings, or as null when they parse
                    // to exactly 0, so the unused side of a line prints blank rather than 0.00.
                    // Unlike the cash and debtor statements, the balance is also stored
                    // pre-formatted as text here.
                    dt1.Tables["DTECCliente"].Rows.Add(
                    DateTime.Parse(dt.Rows[i]["Fecha"] + "").ToShortDateString(),//FECHA
                    dt.Rows[i]["OPE"],//OPE OPERACION
                    dt.Rows[i]["DETALLE"],//DETALLE
                    (double.Parse(dt.Rows[i]["MONTO"] + "")) == 0 ? null : (double.Parse(dt.Rows[i]["MONTO"] + "")).ToString("###,##0.00"),//MONTO
                    (double.Parse(dt.Rows[i]["PAGO"] + "")) == 0 ? null : (double.Parse(dt.Rows[i]["PAGO"] + "")).ToString("###,##0.00"),//PAGO
                    saldo.ToString("###,##0.00"),
                    Util.addCeros(dt.Rows[i]["Codigo"] + "",10),//venta
                    BlConfiguracion.bytelogoEmpresa
                    );
                }
            }

            // PARAMETROS
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("Cliente",cliente),
                    new ReportParameter("Ruc",ruc),
                    new ReportParameter("Direccion",direccion),
                    new ReportParameter("Desde", desde),
                    new ReportParameter("Hasta", hasta),
                    new ReportParameter("Saldo", saldoInicial.ToString("###,##0.00")??""),
                    new ReportParameter("Monto",TotalDebe.ToString("###,##0.00")),
                    new ReportParameter("Pagado",TotalHaber.ToString("###,##0.00")),
                    new ReportParameter("SaldoFinal",(saldoInicial+TotalDebe-TotalHaber).ToString("###,##0.00")),

                    new ReportParameter("CodCliente",codCliente),
                    new ReportParameter("Simbolo",simbolo),
                    new ReportParameter("Moneda",moneda),

                };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTECCliente","Origen"),                        
                    },
                    "RepEstadoCuentaCliente", true, reportParameterCollection);

            // Client identity (Cliente, Ruc, Direccion, CodCliente) and currency (Moneda, Simbolo)
            // reach the header exactly as passed. The dialog opens only after all detail rows are
            // built.
            fr.ShowDialog();
        }

        /// <summary>
        /// Debtor statement with the opposite sign rule to the cash statement: non-CARGO rows lower
        /// the balance and CARGO rows raise it. Example: saldoInicial 200, a CARGO of 80, then a
        /// payment of 50 gives balances 280 and 230, Cargos 80.00, Pagado 50.00 and SaldoFinal
        /// 230.00.
        /// </summary>
        public void PrintEstadoCuentaDeudor(DataTable dt, double saldoInicial, string Responsable, string NombreEmpresa, string NombreSistema, string desde, string hasta, string titular, string codTitular)
        {
            // DATASET
            DSTesoreria dt1 = new DSTesoreria();
            // VARIABLES
            double saldo = 0;
            // monto totals the non-CARGO rows and is shown as Pagado; cargo totals the CARGO rows
            // and is shown as Cargos.
            double monto = 0;
            double cargo = 0;
            // Signed amount for the current row: negative for non-CARGO rows, positive for CARGO
            // rows.
            double miMonto = 0;
            // RECORRER TABLA
            saldo = saldoInicial;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // As in the cash statement, only the exact text "CARGO" selects the branch that
                // raises the balance.
                if (dt.Rows[i]["TIPO"].ToString() != "CARGO")
                {
                    monto += double.Parse(dt.Rows[i]["MONTO"].ToString());
                    saldo -= double.Parse(dt.Rows[i]["MONTO"].ToString());                    
                    miMonto=-double.Parse(dt.Rows[i]["MONTO"].ToString()); 
                }
                else
                {
                    cargo += double.Parse(dt.Rows[i]["MONTO"].ToString());
                    saldo += double.Parse(dt.Rows[i]["MONTO"].ToString());
                    miMonto=double.Parse(dt.Rows[i]["MONTO"].ToString());
                }

                // The MONTO column is null when the raw MONTO parses to 0. Otherwise it holds the
                // signed miMonto in "###,##0.00", so a payment of 50 appears as -50.00. Id is
                // handed to Util.addCeros with width 8, and the running saldo is stored
                // unformatted.
                dt1.Tables["DTECDeudor"].Rows.Add(
                    Util.addCeros(dt.Rows[i]["Id"]+"",8),
                    dt.Rows[i]["Concepto"],
                    dt.Rows[i]["TIPO"],
                    (double.Parse(dt.Rows[i]["MONTO"] + "")) == 0 ? null : (miMonto).ToString("###,##0.00"),//MONTO
                    dt.Rows[i]["FormaPago"],
                    DateTime.Parse(dt.Rows[i]["Fecha"] + "").ToShortDateString(),//FECHA
                    dt.Rows[i]["Registro"],
                    dt.Rows[i]["Caja"],
                    saldo
                    );
            }

            // PARAMETROS
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("Saldo", saldoInicial.ToString("###,##0.00")??""),
                    new ReportParameter("SaldoFinal",saldo.ToString("###,##0.00")),
                    new ReportParameter("Desde", desde),
                    new ReportParameter("Hasta", hasta),
                    new ReportParameter("Titular", titular),
                    new ReportParameter("Codigo", codTitular),
                    new ReportParameter("Pagado", monto.ToString("###,##0.00")),
                    new ReportParameter("Cargos",cargo.ToString("###,##0.00"))
                };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTECDeudor","Origen"),                        
                    },
                    "RepEstadoCtaDeudor", true, reportParameterCollection);
            // Codigo carries codTitular. Saldo is the opening balance passed in by the caller, not
            // derived from dt.
            fr.ShowDialog();
        }

        public void PrintRepComparacion(DataTable dt, string Reponsable, string NombreEmpresa, string NombreSistema, string todos)
        {
            DSReport dt1 = new DSReport();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (todos == "")
                {
                    dt1.Tables["DTRepComparaPI"].Rows.Add(
                        dt.Rows[i]["CodigoProducto"],
                        dt.Rows[i]["Descripcion"],
                        dt.Rows[i]["NombreMarca"],
                        dt.Rows[i]["NombreModelo"],
                        dt.Rows[i]["Entradas"],
                        dt.Rows[i]["Salidas"],
                        (double.Parse(dt.Rows[i]["Entradas"] + "") - double.Parse(dt.Rows[i]["Salidas"] + "")),
                        dt.Rows[i]["STOCK"]
                        );
                }
                else
                {
                    // The doubles are compared exactly. Entradas 10, Salidas 4 and STOCK 6 match,
                    // so the row is left out; STOCK 5 differs, so it is listed.
                    if (!(double.Parse(dt.Rows[i]["Entradas"] + "") - double.Parse(dt.Rows[i]["Salidas"] + "") == double.Parse(dt.Rows[i]["STOCK"] + "")))
                    {
                        // Same row layout as the unfiltered branch. The seventh column is the
                        // computed net, placed just before the raw STOCK.
                        dt1.Tables["DTRepComparaPI"].Rows.Add(
                          dt.Rows[i]["CodigoProducto"],
                          dt.Rows[i]["Descripcion"],
                          dt.Rows[i]["NombreMarca"],
                          dt.Rows[i]["NombreModelo"],
                          dt.Rows[i]["Entradas"],
                          dt.Rows[i]["Salidas"],
                          (double.Parse(dt.Rows[i]["Entradas"] + "") - double.Parse(dt.Rows[i]["Salidas"] + "")),
                          dt.Rows[i]["STOCK"]
                          );
                    }
                }
            }


            // Only company, system and the fixed "IMPRESO POR : " label are sent. The report
            // RepCompara is opened with the flag argument false.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("NombreEmpresa", NombreEmpresa),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Responsable", "IMPRESO POR : " )
                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTRepComparaPI","Origen"),
                    },
                    "RepCompara", false, reportParameterCollection);

            fr.ShowDialog();
        }

        /// <summary>
        /// Detailed inventory listing. Product identity, recorded Stock and the inventory-session
        /// fields (IdInventario, StockActual, StockRegularizado, user, start and end dates) are
        /// copied into DTRepInv as they are, without parsing or formatting.
        /// </summary>
        public void PrintReportInventarioDet(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string Titulo)
        {
            DSReport dt1 = new DSReport();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt1.Tables["DTRepInv"].Rows.Add(
                    dt.Rows[i]["CodigoProducto"],
                    dt.Rows[i]["Descripcion"],
                    dt.Rows[i]["NombreMarca"],
                    dt.Rows[i]["NombreModelo"],
                    dt.Rows[i]["Stock"],
                    dt.Rows[i]["IdInventario"],
                    dt.Rows[i]["StockActual"],
                    dt.Rows[i]["StockRegularizado"],
                    dt.Rows[i]["NombreUsuario"],
                    dt.Rows[i]["FechaInicio"],
                    dt.Rows[i]["FechaFin"]
                    );
            }

            // Total is the count of input rows turned into text, not a sum of stock; an empty
            // table gives "0".
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Titulo", Titulo),
                    new ReportParameter("Almacen", Almacen),
                    new ReportParameter("Total", dt.Rows.Count + ""),                
                };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTRepInv","Origen"),
                    },
                    "RlRepInvDet", false, reportParameterCollection);

            fr.ShowDialog();
        }

        /// <summary>
        /// Summary inventory reuses the DTRepInv table but fills only its first five columns. The
        /// remaining columns keep their default values, and the data goes to a different report,
        /// RlRepInventGen.
        /// </summary>
        public void PrintReportInventarioGen(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string Titulo)
        {
            DSReport dt1 = new DSReport();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt1.Tables["DTRepInv"].Rows.Add(
                    dt.Rows[i]["CodigoProducto"],
                    dt.Rows[i]["Descripcion"],
                    dt.Rows[i]["NombreMarca"],
                    dt.Rows[i]["NombreModelo"],
                    dt.Rows[i]["Stock"]
                );
            }

            // As in the detailed version, Total is the number of rows in dt.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Titulo", Titulo),
                    new ReportParameter("Almacen", Almacen),
                    new ReportParameter("Total", dt.Rows.Count + ""),                
                };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTRepInv","Origen"),
                    },
                    "RlRepInventGen", false, reportParameterCollection);
            fr.ShowDialog();
        }

        /// <summary>
        /// Product price list. PVentaRef and PVenta are parsed and reformatted with
        /// "###,###,###.00", which requires no integer digit: 1234567.8 prints as 1,234,567.80 and
        /// 0.5 as .50.
        /// </summary>
        public void PrintReportProductos(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string filtro)
        {
            DSReport dt1 = new DSReport();
            string var = "";
            double cantidaUnidad = 0;
            //Llenar Tabla
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var = double.Parse(dt.Rows[i]["PVentaRef"].ToString()) == double.Parse(dt.Rows[i]["PVenta"].ToString()) ? "" : "DIF";

                // The ninth column is left null. FAMILIA, LINEA and CATEGORIA fill the last three
                // columns of DTReportProductos.
                dt1.Tables["DTReportProductos"].Rows.Add(
                dt.Rows[i]["CodigoProducto"],
                dt.Rows[i]["NombreMarca"],
                dt.Rows[i]["NombreModelo"],
                dt.Rows[i]["Descripcion"],
                dt.Rows[i]["NombreTipoUM"],
                dt.Rows[i]["cant"],                
                double.Parse(dt.Rows[i]["PVentaRef"].ToString()).ToString("###,###,###.00"),
                double.Parse(dt.Rows[i]["PVenta"].ToString()).ToString("###,###,###.00"),
                null,
                dt.Rows[i]["FAMILIA"],
                dt.Rows[i]["LINEA"],
                dt.Rows[i]["CATEGORIA"]
                );
                cantidaUnidad = cantidaUnidad + ((Convert.ToDouble(dt.Rows[i]["cant"])) * (Convert.ToDouble(dt.Rows[i]["NombreTipoUM"])));
            }


            // The Almacen header comes from BlConfiguracion.CNombreAlmacen, not from the Almacen
            // argument, so it names the configured warehouse whatever the caller passes.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Almacen", BlConfiguracion.CNombreAlmacen)
                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTReportProductos","Origen"),                         
                    },
                    "RlReportProductos", true, reportParameterCollection);
            fr.ShowDialog();
        }

        public void PrintReportCobranzasVendedor(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string filtro)
        {
            DSReport dt1 = new DSReport();
            string var = "";
            //Llenar Tabla
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Reuses DTReportProductos for per-seller figures. VENDEDOR, MONTO, OPERACIONES
                // and VALOR_PROMEDIO fill the first four columns and the logo the fifth. Fixed
                // placeholders ("0", "0.00", "0.00", "") fill the next four, and META, PROYECCION
                // and LOGRO the last three.
                dt1.Tables["DTReportProductos"].Rows.Add(
                dt.Rows[i]["VENDEDOR"],
                dt.Rows[i]["MONTO"],
                dt.Rows[i]["OPERACIONES"],
                dt.Rows[i]["VALOR_PROMEDIO"],
                BlConfiguracion.bytelogoEmpresa,
                "0",
                "0.00",
                "0.00",
                "",
                dt.Rows[i]["META"],
                dt.Rows[i]["PROYECCION"],
                dt.Rows[i]["LOGRO"]
                );
            }


            // As in PrintReportProductos, Almacen is read from BlConfiguracion.CNombreAlmacen.
            // RlReportCobranzasvendedor is the same report PrintReportMetas opens when its
            // vendedor flag is true.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Almacen", BlConfiguracion.CNombreAlmacen)
                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTReportProductos","Origen"),                         
                    },
                    "RlReportCobranzasvendedor", true, reportParameterCollection);
            fr.ShowDialog();
        }

        public void PrintReportProdVendConsol(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema)
        {
            DSReport dt1 = new DSReport();
            //Llenar Tabla
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Consolidated sold-products listing with values copied without conversion.
                // NombreCategoria sits in the fifth column, the company logo in the sixth, and
                // FAMILIA, LINEA and CATEGORIA at the end.
                dt1.Tables["DTReportProdVendConsol"].Rows.Add(
                    dt.Rows[i]["CodigoProducto"],
                    dt.Rows[i]["NombreMarca"],
                    dt.Rows[i]["NombreModelo"],
                    dt.Rows[i]["Descripcion"],
                    dt.Rows[i]["NombreCategoria"],
                    BlConfiguracion.bytelogoEmpresa,
                    dt.Rows[i]["cant"],
                    dt.Rows[i]["FAMILIA"],
                    dt.Rows[i]["LINEA"],
                    dt.Rows[i]["CATEGORIA"]
                    );
            }


            // Only the printed-by, company and system header parameters are sent for this report.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema)
                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTReportProdVendConsol","Origen")                      
                    },
                    "RlReportProdVendConsol", true, reportParameterCollection);
            fr.ShowDialog();
        }

        /// <summary>
        /// Stock listing read by upper-case column names such as CODIGOPRODUCTO and PVENTA.
        /// DataTable lookups by name ignore case when no two columns differ only by case, so the
        /// caller's casing need not match exactly.
        /// </summary>
        public void PrintReportStockProductosGen(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string marca, string categoria, string familia, string linea, bool estado)
        {
            string repo = estado ? "RepStockProductos" : "RepStockProductos";
            DSReport dt1 = new DSReport();
            // RECORRER TABLA
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // ESTADO goes to the twelfth column and a fixed empty string to the thirteenth,
                // followed by SubCodigo and NombreMaterial. The logo bytes are repeated on every
                // row.
                dt1.Tables["DTReportStockProd"].Rows.Add(
                dt.Rows[i]["CODIGOPRODUCTO"],
                dt.Rows[i]["DESCRIPCION"],
                dt.Rows[i]["PVENTA"],
                dt.Rows[i]["MARCA"],
                dt.Rows[i]["MODELO"],
                dt.Rows[i]["FAMILIA"],
                dt.Rows[i]["LINEA"],
                dt.Rows[i]["CATEGORIA"],
                dt.Rows[i]["PRESENTACION"],
                dt.Rows[i]["STOCK"],
                BlConfiguracion.bytelogoEmpresa,
                dt.Rows[i]["ESTADO"],//ESTADO
                "",
                dt.Rows[i]["SubCodigo"],
                dt.Rows[i]["NombreMaterial"]
                );

            }

            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),//nombrempresa
                            new ReportParameter("NombreSistema", NombreSistema),//nombresist
                            new ReportParameter("Almacen", Almacen),//almacen
                            new ReportParameter("Marca",marca),
                            new ReportParameter("Categoria",categoria),new ReportParameter("Familia",familia),new ReportParameter("Linea",linea)
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTReportStockProd", "Origen")}
                    , repo, true, reportParameterCollection);
            // marca, categoria, familia and linea are only echoed as header parameters. No rows
            // are filtered here, so dt must already be filtered to match them.
            fr.ShowDialog();
        }

        public void PrintReportStockProductosGroup(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string marca, string categoria, string familia, string linea)
        {
            // DATA SET
            DSReport dt1 = new DSReport();
            // RECORRER TABLA
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Grouped stock listing into the same DTReportStockProd table. It reads CODIGO
                // instead of CODIGOPRODUCTO and fills only the first eleven columns; the rest keep
                // their defaults.
                dt1.Tables["DTReportStockProd"].Rows.Add(
                dt.Rows[i]["CODIGO"],
                dt.Rows[i]["DESCRIPCION"],
                dt.Rows[i]["PVENTA"],
                dt.Rows[i]["MARCA"],
                dt.Rows[i]["MODELO"],
                dt.Rows[i]["FAMILIA"],
                dt.Rows[i]["LINEA"],
                dt.Rows[i]["CATEGORIA"],
                dt.Rows[i]["PRESENTACION"],
                dt.Rows[i]["STOCK"],
                BlConfiguracion.bytelogoEmpresa);
            }

            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),//nombrempresa
                            new ReportParameter("NombreSistema", NombreSistema),//nombresist
                            new ReportParameter("Almacen", Almacen),//almacen
                            new ReportParameter("Marca",marca),
                            new ReportParameter("Categoria",categoria),
                            new ReportParameter("Familia",familia),
                            new ReportParameter("Linea",linea)
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTReportStockProd", "Origen")}
                    , "RepStockProductoGroup", true, reportParameterCollection);
            // Rows are copied in input order; this method does no grouping or sorting before
            // opening RepStockProductoGroup.
            fr.ShowDialog();
        }

        // INICIO REPORTE VENTAS  
        public void PrintReportVentas(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string Titulo, string NombreSistema, string AlmacenSelec)
        {
            // Sales listing that gives each document a status text and a pending balance, plus a
            // grand total that skips annulled documents.
            DSReport dt1 = new DSReport();
            // VARIABLES
            double miTotal = 0;
            // var holds the per-row status text written into the table and is reassigned on every
            // pass.
            string var = "";
            // RECORRER TABLA
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var = Convert.ToDouble(dt.Rows[i]["Total"]) == Convert.ToDouble(dt.Rows[i]["Pagado"]) ? "CANCELADA" : "PENDIENTE";
                // The pending amount is TOTAL minus Pagado in "###,###,###.00". TOTAL 250 and
                // Pagado 100 give "150.00", while a fully paid document gives ".00" because this
                // pattern has no required integer digit.
                dt1.Tables["DTReportVentas"].Rows.Add(
                dt.Rows[i]["ESTADOENTREGA"],
                dt.Rows[i]["TIPOPAGO"],
                dt.Rows[i]["CLIENTE"],
                dt.Rows[i]["COMPROBANTE"],
                dt.Rows[i]["NRO"],
                double.Parse(dt.Rows[i]["TOTAL"] + "").ToString("###,###,###.00"),
                DateTime.Parse(dt.Rows[i]["FECHAOPERACION"] + "").ToShortDateString(),
                BlConfiguracion.bytelogoEmpresa,
                double.Parse(dt.Rows[i]["Pagado"] + "").ToString("###,###,###.00"),
                (double.Parse(dt.Rows[i]["TOTAL"] + "") - double.Parse(dt.Rows[i]["Pagado"] + "")).ToString("###,###,###.00"),
                var,
                dt.Rows[i]["SERIE"],
                dt.Rows[i]["Ruc"]
                );
                // VALIDAD VALORES ANULADOS
                if (dt.Rows[i]["ESTADO"] + "" != "ANULADA")
                    miTotal += double.Parse(dt.Rows[i]["TOTAL"] + "");
            }


            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),//nombrempresa
                            new ReportParameter("NombreSistema", NombreSistema),//nombresist
                            new ReportParameter("FiltroBuscar", Titulo),//FiltroBuscar
                            new ReportParameter("Total", miTotal.ToString("###,###,###.00") ?? ""),
                            new ReportParameter("AlmacenSelect", AlmacenSelec)
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTReportVentas", "Origen")}
                    , "RlReportVentas", true, reportParameterCollection);
            // Every row is listed, but only rows whose ESTADO is not exactly "ANULADA" add to the
            // Total header. Example: TOTAL 100 marked ANULADA and TOTAL 250 in any other state
            // give Total "250.00".
            fr.ShowDialog();
        }

        public void PrintReportVentasDetProd(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string Titulo, string NombreSistema)
        {
            // Sales detail by product. Every column is copied as is except FECHA, which is parsed
            // and cut to a short date string; a DBNull or non-date FECHA makes DateTime.Parse
            // throw FormatException.
            DSReport dt1 = new DSReport();
            // VARIABLES
            double miTotal = 0;
            // RECORRER TABLA
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt1.Tables["DTReportVentasDetProd"].Rows.Add(
                dt.Rows[i]["CONDICION"],
                dt.Rows[i]["CLIENTE"],
                dt.Rows[i]["DOCUMENTO"],
                dt.Rows[i]["Descripcion"],
                dt.Rows[i]["Cantidad"],
                dt.Rows[i]["PVenta"],
                dt.Rows[i]["Importe"],
                DateTime.Parse(dt.Rows[i]["FECHA"] + "").ToShortDateString(),
                dt.Rows[i]["ESTADOPAGO"],
                BlConfiguracion.bytelogoEmpresa,
                dt.Rows[i]["PVentaRef"],
                dt.Rows[i]["Registro"],
                dt.Rows[i]["Observa"]
                );
                miTotal += double.Parse(dt.Rows[i]["Importe"] + "");

            }


            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),//nombrempresa
                            new ReportParameter("NombreSistema", NombreSistema),//nombresist
                            new ReportParameter("FiltroBuscar", Titulo),//FiltroBuscar
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTReportVentasDetProd", "Origen")}
                    , "RlRepVentasDetProd", true, reportParameterCollection);
            // The header receives Titulo as FiltroBuscar, alongside the printed-by, company and
            // system values.
            fr.ShowDialog();
        }

        public void PrintRepProd(DataTable dt)
        {
            // Product print list into DSImpresion's DTProductos, with no company or system header.
            // UPCOMPRA fills the eighth column and the ninth is left null.
            DSImpresion dt1 = new DSImpresion();
            // VARIABLES
            double miTotal = 0;
            // RECORRER TABLA
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt1.Tables["DTProductos"].Rows.Add(
                dt.Rows[i]["Codigo"],
                dt.Rows[i]["Descripcion"],
                dt.Rows[i]["Stock"],
                dt.Rows[i]["PVenta"],
                dt.Rows[i]["Marca"],
                dt.Rows[i]["Modelo"],
                dt.Rows[i]["Presentacion"],
                dt.Rows[i]["UPCOMPRA"],
                null
                );
                miTotal += double.Parse(dt.Rows[i]["Stock"] + "");
            }
            // PARAMETROS
            ReportParameter[] reportParameterCollection = new ReportParameter[1];
            // The parameter array has exactly one slot, holding only the bare "IMPRESO POR : "
            // label.
            reportParameterCollection[0] = new ReportParameter("Responsable", "IMPRESO POR : ");
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTProductos", "Origen")}
                    , "RlRepStockProd", false, reportParameterCollection);
            // Opened as RlRepStockProd with the flag argument false.
            fr.ShowDialog();
        }

        public void PrintRepProdDuplicados(DataTable dt, string Reponsable, string NombreEmpresa, string NombreSistema)
        {
            DSReport dt1 = new DSReport();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // REP is copied into the last column of DTProdRepetidos. Each input row becomes
                // one report row, with no aggregation here.
                dt1.Tables["DTProdRepetidos"].Rows.Add(
                        dt.Rows[i]["CodigoProducto"],
                        dt.Rows[i]["Descripcion"],
                        dt.Rows[i]["NombreMarca"],
                        dt.Rows[i]["NombreModelo"],
                        dt.Rows[i]["REP"]
                    );
            }

            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : "),
                    new ReportParameter("NombreEmpresa", NombreEmpresa),
                    new ReportParameter("NombreSistema", NombreSistema)

                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTProdRepetidos","Origen"),
                    },
                    "RepProdRepetidos", false, reportParameterCollection);

            // Opened as RepProdRepetidos with the flag argument false.
            fr.ShowDialog();
        }

        public void PrintRepProdPorMovimientos(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string marca, string categoria, string Fecha, string titulo)
        {
            DSReport dt1 = new DSReport();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Product movement listing. CodigoMovimiento, Fecha and the entry quantity, price
                // and total come first, followed by product identity and classification. Fecha is
                // copied unparsed, unlike in the sales reports.
                dt1.Tables["DTProdMov"].Rows.Add(
                        dt.Rows[i]["CodigoMovimiento"],
                        dt.Rows[i]["Fecha"],
                        dt.Rows[i]["Detalle"],
                        dt.Rows[i]["CantEntra"],
                        dt.Rows[i]["PrecioEntra"],
                        dt.Rows[i]["TotalEntra"],
                        dt.Rows[i]["NombreMarca"],
                        dt.Rows[i]["NombreModelo"],
                        dt.Rows[i]["Descripcion"],
                        dt.Rows[i]["CodigoProducto"],
                        dt.Rows[i]["FAMILIA"],
                        dt.Rows[i]["LINEA"],
                        dt.Rows[i]["CATEGORIA"]
                    );
            }

            // Almacen, Marca, Categoria, Fecha and Titulo are header texts supplied by the caller
            // and used without conversion.
            ReportParameter[] reportParameterCollection =
                {
                  new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("Almacen", Almacen),
                    new ReportParameter("Marca", marca),
                    new ReportParameter("Categoria", categoria),
                    new ReportParameter("Fecha", Fecha),
                    new ReportParameter("Titulo", titulo),

                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTProdMov","Origen"),
                    },
                    "RepProdPorMov", false, reportParameterCollection);

            fr.ShowDialog();
        }

        //*** CUENTAS POR COBRAR PERSONALIZADO
        public void RepCuentaPorCobrarDet(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, string Vendedor, string Estable)
        {
            DSReport dt1 = new DSReport();

            double total = 0;

            // The last column of each row is TOTAL minus PAGADO as a number, e.g. 300 and 120 give
            // 180. A missing FechaVencimiento (DBNull prints as "") is stored as null, but
            // FECHAOPERACION has no such guard and must hold a date.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Receivables detail per document. IdCliente is handed to Util.addCeros with width
                // 8. The second column joins cliente and Documento with two spaces, because an
                // empty string sits between two single spaces.
                dt1.Tables["DTDeudasSinFraccDeta"].Rows.Add(
                    Util.addCeros(dt.Rows[i]["IdCliente"]+"",8),
                    dt.Rows[i]["cliente"]+" "+""+" "+ dt.Rows[i]["Documento"],
                    dt.Rows[i]["Direccion"],                  
                    "",
                     dt.Rows[i]["Documento"],
                    DateTime.Parse(dt.Rows[i]["FECHAOPERACION"] + "").ToShortDateString(),
                    dt.Rows[i]["Comprobante"],
                    dt.Rows[i]["FechaVencimiento"] + "" == "" ? null : DateTime.Parse(dt.Rows[i]["FechaVencimiento"] + "").ToShortDateString(),                    
                    dt.Rows[i]["Moneda"],
                    dt.Rows[i]["Observacion"],
                    dt.Rows[i]["TOTAL"],
                    dt.Rows[i]["PAGADO"],
                    (double.Parse(dt.Rows[i]["TOTAL"] + "") - double.Parse(dt.Rows[i]["PAGADO"] + ""))
                );
                total = total + double.Parse(dt.Rows[i]["TOTAL"] + "");
            }
            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                            new ReportParameter("NombreSistema", NombreSistema),
                            new ReportParameter("Vendedor", Vendedor),
                            new ReportParameter("Establecimiento", Estable)
                        };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTDeudasSinFraccDeta", "Origen")}
                    , "RlCobranzaDetallada", true, reportParameterCollection);
            // Vendedor and Estable become the Vendedor and Establecimiento header texts of
            // RlCobranzaDetallada.
            fr.ShowDialog();
        }

        //*** LETRAS POR CAMBIO PENDIENTES DE PAGO
        public void RepLetrasPendPago(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema)
        {
            DSReportes dt1 = new DSReportes();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Bills of exchange pending payment. Eight columns, VENCIMIENTO included, are
                // copied unchanged into DSReportes' DTRepLetrasCambio.
                dt1.Tables["DTRepLetrasCambio"].Rows.Add(
                    dt.Rows[i]["IdLetra"],
                    dt.Rows[i]["CODVTA"],
                    dt.Rows[i]["DOCUMENTO"],
                    dt.Rows[i]["NROLETRA"],
                    dt.Rows[i]["TOTAL"],
                    dt.Rows[i]["CLIENTE"],
                    dt.Rows[i]["REFERENCIA"],
                    dt.Rows[i]["VENCIMIENTO"]
                );
            }
            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreSistema", NombreSistema),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                        };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTRepLetrasCambio", "Origen")}
                    , "RepLetrasCambio", true, reportParameterCollection);
            // The header carries only printed-by, system and company.
            fr.ShowDialog();
        }

        //*** PAGOS CLIENTES
        public void RepPagosClientes(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema)
        {
            DSRepGestion dt1 = new DSRepGestion();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Client payments. FECHA is parsed from its text and cut to a short date.
                // IdCliente goes to Util.addCeros with width 5, narrower than the width 8 used in
                // the receivables report.
                dt1.Tables["DTPagosCliente"].Rows.Add(
                    dt.Rows[i]["CODIGO"],                
                    DateTime.Parse(dt.Rows[i]["FECHA"].ToString()).ToShortDateString(),
                    dt.Rows[i]["DOCUMENTO"],
                    dt.Rows[i]["MONTO"],
                    dt.Rows[i]["DETALLE"],
                    dt.Rows[i]["REGISTRO"],
                    dt.Rows[i]["USUARIO"],
                    dt.Rows[i]["CLIENTE"],
                    dt.Rows[i]["DIRECCION"],
                    dt.Rows[i]["RUC"],
                    Util.addCeros(dt.Rows[i]["IdCliente"]+"",5)
                );
            }
            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                            new ReportParameter("NombreSistema", NombreSistema)
                        };
            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTPagosCliente", "Origen")}
                    , "RepPagosClientes", true, reportParameterCollection);
            // Opened as RepPagosClientes against DSRepGestion's DTPagosCliente.
            fr.ShowDialog();
        }

        public void RepStockProdCruzado(DataTable dt, string Responsable, string Almacen, string NombreEmpresa, string NombreSistema, string marca, string categoria, string familia, string linea)
        {
            // DATA SET
            DSReport dt1 = new DSReport();
            // RECORRER TABLA
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Cross-warehouse stock into DTReportStockProd. ALMACEN and PCOMPRA take the
                // twelfth and thirteenth positions, the same slots that hold ESTADO and an empty
                // string in PrintReportStockProductosGen.
                dt1.Tables["DTReportStockProd"].Rows.Add(
                dt.Rows[i]["CODIGO"],
                dt.Rows[i]["DESCRIPCION"],
                dt.Rows[i]["PVENTA"],
                dt.Rows[i]["MARCA"],
                dt.Rows[i]["MODELO"],
                dt.Rows[i]["FAMILIA"],
                dt.Rows[i]["LINEA"],
                dt.Rows[i]["CATEGORIA"],
                dt.Rows[i]["PRESENTACION"],
                dt.Rows[i]["STOCK"],
                BlConfiguracion.bytelogoEmpresa,
                dt.Rows[i]["ALMACEN"],
                dt.Rows[i]["PCOMPRA"]

                );
            }

            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),//nombrempresa
                            new ReportParameter("NombreSistema", NombreSistema),//nombresist
                            new ReportParameter("Almacen", Almacen),//almacen
                            new ReportParameter("Marca",marca),
                            new ReportParameter("Categoria",categoria),
                            new ReportParameter("Familia",familia),
                            new ReportParameter("Linea",linea),
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTReportStockProd", "Origen")}
                    , "RepStockProdCruzado", true, reportParameterCollection);
            // The filter texts are echoed as headers only, as in the other stock reports; dt is
            // expected already filtered.
            fr.ShowDialog();
        }

        //*** TRANSFERENCIAS DE PRODUCTO ENTRE ALMACENES
        public void RepTrasladoMerca(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema)
        {
            DSReportes dt1 = new DSReportes();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The Origen value here is a field of each transfer row. It is separate from the
                // "Origen" string paired with the table name for FormReport.
                dt1.Tables["DTTransferencias"].Rows.Add(
                    dt.Rows[i]["SubCodigo"],
                    dt.Rows[i]["CodigoProducto"],
                    dt.Rows[i]["NombreModelo"],
                    dt.Rows[i]["Descripcion"],
                    dt.Rows[i]["NombreLinea"],
                    dt.Rows[i]["Origen"],
                    dt.Rows[i]["Destino"],
                    dt.Rows[i]["Cantidad"],
                    dt.Rows[i]["FechaOperacion"],
                    dt.Rows[i]["Familia"]
                );
            }
            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreSistema", NombreSistema),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTTransferencias", "Origen")}
                    , "RepTranferenciasAlmacen", true, reportParameterCollection);
            // Opened as RepTranferenciasAlmacen against DSReportes' DTTransferencias.
            fr.ShowDialog();
        }

        //*** VENTAS UTILIDAD CONSOLIDADO
        public void RepVentUtilConsol(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, string Almacen, string Vendedor, string Estado, string Fecha)
        {
            DSRepGestion dt1 = new DSRepGestion();
            // total accumulates UTILIDAD for every row, with no exclusion by state.
            double total = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                double utilidadSinIgv = 0;
                utilidadSinIgv = Convert.ToDouble(dt.Rows[i]["UTILIDAD"]) / (BusinessLayer.BlConfiguracion.GIgv + 1);

               // The first two columns of DTVentUtilConsol get empty strings. FECHA is converted
               // through its text and written as dd/MM/yyyy, a fixed day-month-year order whatever
               // the culture's short date pattern, although "/" still becomes the culture's date
               // separator.
               dt1.Tables["DTVentUtilConsol"]. Rows.Add("", "", dt.Rows[i]["CLIENTE"], dt.Rows[i]["DOCUMENTO"],
                    dt.Rows[i]["TOTALCOMPRA"], dt.Rows[i]["TOTALVENTA"],dt.Rows[i]["UTILIDAD"],
                    dt.Rows[i]["ESTADOPAGO"],  dt.Rows[i]["ALMACEN"],
                    Convert.ToDateTime(dt.Rows[i]["FECHA"].ToString()).ToString("dd/MM/yyyy"), dt.Rows[i]["REGISTRO"], dt.Rows[i]["USUARIO"]);
               // UTILIDAD is parsed with the current culture; a DBNull value turns into "" and
               // throws FormatException.
               total = total + double.Parse(dt.Rows[i]["UTILIDAD"] + "");
            }

            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                            new ReportParameter("NombreSistema", NombreSistema),
                            new ReportParameter("Total", total.ToString("###,###,###.00") ?? ""),
                            new ReportParameter("Almacen", Almacen),
                            new ReportParameter("Vendedor",Vendedor),
                            new ReportParameter("Estado",Estado),
                            new ReportParameter("Fecha",Fecha)
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTVentUtilConsol", "Origen")}
                    , "RepVentUtilConsol", true, reportParameterCollection);
            // Total uses "###,###,###.00", so a zero total prints as ".00".
            fr.ShowDialog();
        }

        //*** VENTAS UTILIDAD DETALLADO
        public void RepVentUtilDeta(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema, string Almacen, string Vendedor, string Estado, string Fecha
            ,string marca,string familia,string linea, string categoria)
        {
            DSRepGestion dt1 = new DSRepGestion();
            // VARIABLES
            double total = 0;
            // RECORRER TABLA
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Detailed profit rows are copied by column position 0 to 12, so the caller's
                // column order must match DTRepVentUtilDeta. Only position 11 is converted, parsed
                // as a date and cut to a short date string.
                dt1.Tables["DTRepVentUtilDeta"].Rows.Add(
                dt.Rows[i][0],
                dt.Rows[i][1],
                dt.Rows[i][2],
                dt.Rows[i][3],
                dt.Rows[i][4],
                dt.Rows[i][5],
                dt.Rows[i][6],
                dt.Rows[i][7],
                 dt.Rows[i][8],
                 dt.Rows[i][9],
                 dt.Rows[i][10],
                 DateTime.Parse(dt.Rows[i][11] + "").ToShortDateString(),
                 dt.Rows[i][12]
                );
                // Total looks up Utilidad by name, so dt needs that column besides the positional
                // layout. The lookup ignores case unless two columns differ only by case.
                total = total + double.Parse(dt.Rows[i]["Utilidad"] + "");
            }
            // PARAMETROS
            ReportParameter[] reportParameterCollection = {
                            new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                            new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                            new ReportParameter("NombreSistema", NombreSistema),
                            new ReportParameter("Total", total.ToString("###,###,###.00") ?? ""),
                            new ReportParameter("Almacen", Almacen),
                            new ReportParameter("Vendedor",Vendedor),
                            new ReportParameter("Estado",Estado),
                            new ReportParameter("Fecha",Fecha),
                            
                            new ReportParameter("Marca", marca),
                            new ReportParameter("Familia", familia),
                            new ReportParameter("Linea",linea),
                            new ReportParameter("Categoria",categoria)
                        };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport> { 
                        new RlItemDataReport("DTRepVentUtilDeta", "Origen")}
                    , "RepVentUtilDeta", true, reportParameterCollection);
            // Marca, Familia, Linea and Categoria are added as extra header texts next to the
            // Total, Almacen, Vendedor, Estado and Fecha set also used by the consolidated
            // version.
            fr.ShowDialog();
        }

        //*** VENTAS DETALLADO VALORIZADO
        public void RepVtasValorizado(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema)
        {
            DSReportes dt1 = new DSReportes();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Valued sales detail: 21 values copied in order, mixing product, client,
                // warehouse and location data. Fecha is the only one parsed and cut to a short
                // date string.
                dt1.Tables["DTRepVtasValorizado"].Rows.Add(
                    dt.Rows[i]["SubCodigo"],
                    dt.Rows[i]["CodigoProducto"],
                    dt.Rows[i]["NombreModelo"],
                    dt.Rows[i]["Descripcion"],
                    dt.Rows[i]["NombreLinea"],
                    dt.Rows[i]["PVentaRef"],
                    dt.Rows[i]["Cantidad"],
                    dt.Rows[i]["PVentaFinal"],
                    dt.Rows[i]["Cliente"],
                    dt.Rows[i]["NombreAlmacen"],
                    dt.Rows[i]["Departamento"],
                    dt.Rows[i]["Email"],
                    dt.Rows[i]["Tipo"],
                    dt.Rows[i]["Promocion"],
                    dt.Rows[i]["Direccion"],
                    dt.Rows[i]["Familia"],
                    dt.Rows[i]["Documento"],
                    dt.Rows[i]["Factura"],
                    DateTime.Parse(dt.Rows[i]["Fecha"] + "").ToShortDateString(),
                    dt.Rows[i]["Observa"],
                    dt.Rows[i]["NombreDistrito"]
                );
            }

            // The header carries only printed-by, system and company.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    
                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTRepVtasValorizado","Origen"),                        
                    },
                    "RepVtaDetValorizado", true, reportParameterCollection);
            fr.ShowDialog();
        }

        //*** VENTAS DETALLADO VALORIZADO
        public void RepVtasValorizadolunas(DataTable dt, string Responsable, string NombreEmpresa, string NombreSistema)
        {
            DSReportes dt1 = new DSReportes();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Reuses DTRepVtasValorizado. The SubCodigo, CodigoProducto, NombreModelo and
                // NombreLinea slots get empty strings, Descripcion gets DescripDetalle and
                // PVentaRef gets null. Only 19 values are passed, so the Observa and
                // NombreDistrito positions keep their defaults, and Fecha is copied raw rather
                // than as a short date.
                dt1.Tables["DTRepVtasValorizado"].Rows.Add(
                   "",
                    "",
                    "",
                    dt.Rows[i]["DescripDetalle"],
                    "",
                    null,
                    dt.Rows[i]["Cantidad"],
                    dt.Rows[i]["PVentaFinal"],
                    dt.Rows[i]["Cliente"],
                    dt.Rows[i]["NombreAlmacen"],
                    dt.Rows[i]["Departamento"],
                    dt.Rows[i]["Email"],
                    dt.Rows[i]["Tipo"],
                    dt.Rows[i]["Promocion"],
                    dt.Rows[i]["Direccion"],
                    dt.Rows[i]["Familia"],
                    dt.Rows[i]["Documento"],
                    dt.Rows[i]["Factura"],
                    dt.Rows[i]["Fecha"]
                );
            }

            // Same three header parameters as RepVtasValorizado; only the report name,
            // RepVtaDetValorizadoLunas, differs.
            ReportParameter[] reportParameterCollection =
                {
                    new ReportParameter("Responsable", "IMPRESO POR : " + Responsable),
                    new ReportParameter("NombreSistema", NombreSistema),
                    new ReportParameter("NombreEmpresa", NombreEmpresa ?? ""),
                    
                };

            // LANZAR FORMULARIO
            FormReport fr = new FormReport(dt1, new List<RlItemDataReport>
                    { 
                        new RlItemDataReport("DTRepVtasValorizado","Origen"),                        
                    },
                    "RepVtaDetValorizadoLunas", true, reportParameterCollection);
            fr.ShowDialog();
        }
    }
}
