/*
 * Builds and reads sales invoices through stored procedures. Most methods create their own
 * AccesoDatos, send selected properties as an array and return a DataTable or an int;
 * addFacturaVenta(AccesoDatos) instead runs inside a transaction the caller has opened.
 * RegistrarFacturaVenta ties these together: it opens one transaction, inserts the header, stamps
 * the new id on every detail line, inserts each line, then commits or rolls back as one unit.
 * Failures there are recorded in a private message that MessageErrorConnection appends to the
 * shared data-layer text. Other methods fetch totals, print data and customer data, or record the
 * electronic-submission result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;


namespace BusinessLayer
{
    public class BlFacturaVenta
    {
        public string CodDocumento { get; set; }
        /// <summary>
        /// Initialized from BlConfiguracion.CCodigoAlmacen as each instance is constructed, so a
        /// later change to that setting doesn't reach invoices already created; the value feeds the
        /// lookup, fill and insert calls.
        /// </summary>
        private string _CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;
        public string CodEstablecimiento
        {
            get { return _CodEstablecimiento; }
            set { _CodEstablecimiento = value; }
        }
        public string CodVenta { get; set; }
        public List<BlDetalleFactVenta> DetalleFactVenta { get; set; }
        public string Estado { get; set; }
        public string EstadoFactura { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdCliente { get; set; }
        public int IdClienteFacturar { get; set; }
        public int IdFactura { get; set; }
        public int IdUsuario { get; set; }
        /// <summary>
        /// Defaults to FlagLogico.NO, the letter N, and addFacturaVenta sends it as is.
        /// </summary>
        private string _IsAnticipo = FlagLogico.NO;
        public string IsAnticipo
        {
            get { return _IsAnticipo; }
            set { _IsAnticipo = value; }
        }
        /// <summary>
        /// Written only by RegistrarFacturaVenta when a step fails, so it keeps the text of the
        /// latest failure; while it is null it adds nothing, because string concatenation treats
        /// null as empty.
        /// </summary>
        private string _MensajeErrorTransaction;
        public string MessageErrorConnection
        {
            // Shared data-layer text first, then this object's transaction message.
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }
        public string Nro { get; set; }
        public string Serie { get; set; }
        public double Total { get; set; }
        public double saldo { get; set; }
        public double factotal { get; set; }
        public string tipoparanota { get; set; }
        public string idrelacion { get; set; }
        public string flujo { get; set; }
        public bool gratuita { get; set; }
        public BlFacturaVenta() { }

        public DataTable GetTotalesVentaFactElec()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta };
            DataTable dt = objAd.ExecuteQueryData("spGetTotalesVentaFactElec", values);
            return dt;
        }

        public DataTable GetFacturaVentaSerieNro()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Five values identify the invoice: series, number, document type, establishment and
            // sale code, in that order.
            object[] values = { Serie, Nro, CodDocumento, CodEstablecimiento, CodVenta };
            DataTable dt = objAd.ExecuteQueryData("spGetFacturaVentaSerieNro", values);
            return dt;
        }
        public DataTable spGetFacturaIdVentaReenvio()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta, IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spGetFacturaIdVentaReenvio", values);
            return dt;
        }
        public DataTable spGetFactura()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spGetFactura", values);
            return dt;
        }
        public DataTable GetFacturaAnticipos()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta };
            DataTable dt = objAd.ExecuteQueryData("spGetFacturaAnticipos", values);
            return dt;
        }
        public int spUpdateFacturaNotaCreditoDebito()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura };
            return objAd.ExecuteQuery("spUpdateFacturaNotaCreditoDebito", values);
        }
        /// <summary>
        /// Obtiene el Id de la factura a partir del código de venta
        /// </summary>
        /// <returns></returns>
        public DataTable GetFacturaCodigoVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta };
            DataTable dt = objAd.ExecuteQueryData("spGetFacturaCodigoVenta", values);
            return dt;
        }

        /// <summary>
        /// Obtiene todos los datos de la factura con el código de factura
        /// </summary>
        /// <returns></returns>
        public DataTable spGetFacturaIdVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta, IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spGetFacturaIdVenta", values);
            return dt;
        }

        /// <summary>
        /// Runs on the caller's AccesoDatos so the insert joins the transaction the caller started;
        /// it sends 17 values, without flujo, and RegistrarFacturaVenta treats the returned int as
        /// the new invoice id, with 0 meaning failure.
        /// </summary>
        public int addFacturaVenta(AccesoDatos objAd)
        {
            object[] values = { IdFactura, CodDocumento, Serie, Nro, Estado, EstadoFactura, FechaEmision, FechaRegistro, IdUsuario, CodEstablecimiento, IdCliente, IdClienteFacturar, CodVenta, Total, IsAnticipo, idrelacion, tipoparanota};
            return objAd.ExecuteQueryOutputTransaction("spAddFacturaVenta", values);
        }        
        
        /// <summary>
        /// Standalone insert on its own AccesoDatos; unlike the transactional overload it also
        /// sends flujo as an eighteenth value.
        /// </summary>
        public int addFacturaVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura, CodDocumento, Serie, Nro, Estado, EstadoFactura, FechaEmision, FechaRegistro, IdUsuario, CodEstablecimiento, IdCliente, IdClienteFacturar, CodVenta, Total, IsAnticipo, idrelacion, tipoparanota , flujo };
            return objAd.ExecuteQueryOuput("spAddFacturaVenta", values);
        }

        public DataTable FillFacturaVenta(string textoBuscar, string pFecha, DateTime pDesde, DateTime pHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            // pFecha goes first and the search text fourth, an order that differs from the
            // parameter list; keep the array order when editing.
            object[] values = { pFecha, pDesde, pHasta, textoBuscar, CodEstablecimiento };
            DataTable dt = objAd.ExecuteQueryData("spFillFacturaVenta", values);
            return dt;
        }

        public DataTable FillVentaFact(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            // Tipo and the date range follow the search text, and the establishment always comes
            // from CodEstablecimiento rather than a parameter.
            object[] values = { textoBuscar, Tipo, FechaDesde, FechaHasta, CodEstablecimiento };
            DataTable dt = objAd.ExecuteQueryData("spFillVentaFact", values);
            return dt;
        }

        public DataTable PrintFacturaVentaMultiple()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spPrintFacturaVenta", values);
            return dt;
        }

        public DataTable PrintFactVentaXVta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spPrintFactVentaXVta", values);
            return dt;
        }



        public DataTable PrintFactVentaNotaXVta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spPrintFactVentaNotaXVta", values);           
            return dt;
        }
        public DataTable DatosHashNC()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spDatosHashNC", values);
            return dt;
        }

        public DataTable PrintVentaNotaXVta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta };
            DataTable dt = objAd.ExecuteQueryData("spPrintVentaNotaXVta", values);
            return dt;
        }

        public DataTable PrintFacturacion()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura };
            DataTable dt = objAd.ExecuteQueryData("spPrintFacturacion", values);
            return dt;
        }

        /// <summary>
        /// Calls the same procedure as PrintFactVentaXVta but keys it with idrelacion instead of
        /// IdFactura.
        /// </summary>
        public DataTable PrintFactVentaRela()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { idrelacion };
            DataTable dt = objAd.ExecuteQueryData("spPrintFactVentaXVta", values);
            return dt;
        }

        /// <summary>
        /// Registra la factura los estados y el detalle.
        /// </summary>
        /// <returns></returns>
        public int RegistrarFacturaVenta()
        {
            // result tracks each step, first the header id and then each detail's return value.
            // After a full success it therefore holds the last detail's result, not IdFactura:
            // with three details each returning 1, the method returns 1.
            int result = 0;
            AccesoDatos objAd = new AccesoDatos();

            try
            {
                // Every step below uses this one AccesoDatos, so the header and all details commit
                // or roll back together.
                objAd.StartTransaccion();

                //1ro. se registra la cabecera de factura.      
                IdFactura = addFacturaVenta(objAd);
                result = IdFactura;

                // A 0 from the header insert means failure, and then no detail is attempted.
                if (IdFactura != 0)
                {
                    // 2do. Se registra los detalles de la factura
                    for (int i=0; i < DetalleFactVenta.Count; i++)
                    {
                        // Each detail needs the id generated just above, which is why the details
                        // can only be inserted after the header.
                        DetalleFactVenta[i].IdFactura = IdFactura; //se precisa el idfactura
                        result = DetalleFactVenta[i].addDetalleFactVenta(objAd);
                        // The first failing detail stops the loop, and the rollback below undoes
                        // the lines already inserted.
                        if (result == 0)
                        {
                            _MensajeErrorTransaction = " ,Transacción #T01 : Al REGISTRAR EL DETALLE " + DetalleFactVenta[i].CodigoProducto;
                            break;
                        }
                    }              
                
                }
                else
                {
                    result = 0;
                    _MensajeErrorTransaction = " ,Transacción #T02 : Al Registrar la cabecera de la factura";
                }

            }
            catch (Exception ex)
            {
                // Any exception, whether from the data layer or a null detail list, forces result
                // to 0 so the transaction is aborted.
                result = 0;
                _MensajeErrorTransaction = " ,Transacción #T00 : Excepción " + ex.Message;
            }

            // Commits only when the last step reported a non-zero value; IdFactura keeps the value
            // assigned above even after a rollback.
            if (result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return result;
        }

        /// <summary>
        /// This setter and the two below change one aspect of an existing invoice, so IdFactura
        /// must already be set before calling them.
        /// </summary>
        public int SetFechaFactura()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura, FechaEmision };
            return objAd.ExecuteQuery("spSetFechaFactura", values);
    
        }

        public int SetNroSerieDocFactura()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura, Serie, Nro };
            return objAd.ExecuteQuery("spSetNroSerieDocFactura", values);
     
        }

        public int UpdateEstadoFacturaVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdFactura, Estado };
            return objAd.ExecuteQuery("spUpdateEstadoFacturaVenta", values);
        }

        public DataTable getDetalleVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta };
            DataTable dt = objAd.ExecuteQueryData("spGetDetalleVenta", values);
            return dt;
        }

        public DataTable getDetalleVentaFactElec()
        {
            AccesoDatos objAd = new AccesoDatos();
            // The second value is a multiplier, GIgv + 1, or 1 when GIgv is 0; if GIgv holds 0.18,
            // the value sent is 1.18.
            object[] values = { CodVenta, BlConfiguracion.GIgv == 0 ? 1 : (BlConfiguracion.GIgv + 1) };
            DataTable dt = objAd.ExecuteQueryData("spGetDetalleVentaFactElec", values);
            return dt;
        }

        public DataTable GetTotalesVentaFactElecExonerado()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodVenta };
            DataTable dt = objAd.ExecuteQueryData("spGetTotalesVentaFactElecExonerado", values);
            return dt;
        }

        public DataTable getCliente()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Looks up the customer being billed, IdClienteFacturar, not IdCliente.
            object[] values = { IdClienteFacturar };
            DataTable dt = objAd.ExecuteQueryData("spGetCliente", values);
            return dt;
        }

        /// <summary>
        /// Every spEnviadoSunat overload runs the same procedure with a different list of values,
        /// ignores the returned table and returns 1.
        /// </summary>
        public int spEnviadoSunat(int idfacturax, string url, string imgQr)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { idfacturax, url, imgQr };
            DataTable dt = objAd.ExecuteQueryData("spEnviadoSunat", values);
            return 1;
        }
        /// <summary>
        /// Sends the same five values as the five-argument overload below.
        /// </summary>
        public int spEnviadoSunat(int idfacturax, string url, string imgQr ,string external_id, string EstadoWeb, string hash)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { idfacturax, url, external_id, EstadoWeb, hash };
            DataTable dt = objAd.ExecuteQueryData("spEnviadoSunat", values);
            return 1;
        }
        public int spEnviadoSunat(int idfacturax, string url, string external_id, string EstadoWeb, string hash)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { idfacturax, url, external_id, EstadoWeb, hash };
            DataTable dt = objAd.ExecuteQueryData("spEnviadoSunat", values);
            return 1;
        }
        /// <summary>
        /// Sends four values: id, url, QR image and external id.
        /// </summary>
        public int spEnviadoSunat(int idfacturax, string url, string imgQr, string external_id)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { idfacturax, url, imgQr, external_id };
            DataTable dt = objAd.ExecuteQueryData("spEnviadoSunat", values);
            return 1;
        }

    }
}
