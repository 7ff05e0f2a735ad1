/*
 * Holds the fields of one sale record and moves them to and from the database through AccesoDatos.
 * Query and single-update methods pack selected properties or arguments into an object array and
 * call a stored procedure by name. The Registrar, AnularVentaDirecta and activarVentaDirecta
 * methods each create their own AccesoDatos and call StartTransaccion. They then chain the header
 * write (addVenta, AnularVenta or activarVenta) with detail lines, cash operations, stock
 * movements, exit records or purchase orders on that same object. They call ConfirmTransaction
 * when the running result is non-zero and AbortTransaction when it is zero. Methods that receive
 * an AccesoDatos use the caller's object and never start or end a transaction. Defaults come from
 * BlConfiguracion at construction, and the FechaEntrega, FechaVencimiento and Total setters read
 * or write other properties, so the order in which properties are assigned matters.
 */
using System;
using System.Data;
using DataLayer;
using System.Collections.Generic;

namespace BusinessLayer
{
    /// <summary>
    /// Instances are stateful: most methods take no arguments for the sale itself and read
    /// CodigoVenta, CodigoAlmacen, SerieDoc and the other properties, so a caller must fill the
    /// properties a method reads before calling it. Each object array below carries no parameter
    /// names, so every value is identified only by its position in the array.
    /// </summary>
    public class BlVenta
    {
        public BlVenta()
        {
        }

        /// <summary>
        /// Reads no instance state; every filter comes from the arguments and is passed in the same
        /// order as the signature. The bool estadoPago and the strings porEstadoPago and porFecha
        /// travel as separate values.
        /// </summary>
        public DataTable ConsultaTotalesVentas(DateTime fechaDesde, DateTime fechaHasta, string serie, string cliente, string nroDoc, string estadoEntrega, bool estadoPago, string porEstadoPago, string porFecha, string codigoAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { fechaDesde, fechaHasta,serie, cliente, nroDoc, estadoEntrega, estadoPago, porEstadoPago, porFecha, codigoAlmacen };

            return objAd.ExecuteQueryData("spConsultaTotalesVentas", args);  
        }


        /// <summary>
        /// Sends the same ten filters, in the same order as ConsultaTotalesVentas, followed by the
        /// paging values pagina and registros and the anulados filter. A change to the filter list
        /// should be made in both methods to keep them aligned.
        /// </summary>
        public DataTable FillVentaDirecta(DateTime fechaDesde, DateTime fechaHasta, string serie, string cliente, string nroDoc, string estadoEntrega, bool estadoPago, string porEstadoPago, string porFecha, string codigoAlmacen, int pagina, int registros, string anulados)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { fechaDesde, fechaHasta, serie, cliente, nroDoc, estadoEntrega, estadoPago, porEstadoPago, porFecha, codigoAlmacen, pagina, registros, anulados };

            return objAd.ExecuteQueryData("spFillVentaDirecta", args);
        }


        /// <summary>
        /// Runs on the caller's AccesoDatos, so the update commits or rolls back with whatever
        /// transaction the caller opened. Only CodigoVenta is sent, so it must be set beforehand.
        /// </summary>
        public int UpdateOperacionesCanacelado(AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta };

            return objAd.ExecuteQueryTransaction("spUpdateOperacionesCanacelado", args);
        }     


        /// <summary>
        /// Reads no instance state; all eight values come from the arguments in signature order.
        /// </summary>
        public DataTable FillMensajes(DateTime fechaDesde, DateTime fechaHasta, string porFecha, string codigoAlmacen, int tipo, int pagina, int registros, string mensajeMes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] {fechaDesde,fechaHasta,porFecha, codigoAlmacen,tipo,pagina,registros,mensajeMes};

            return objAd.ExecuteQueryData("spFillMensajes", args);
        }
        
        
        /// <summary>
        /// Depends only on CodigoVenta; with CodigoVenta still null, a null value is what the
        /// procedure receives.
        /// </summary>
        public DataTable GetPagosPorVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta };

            return objAd.ExecuteQueryData("spGetPagosPorVenta", args);
        }

        /// <summary>
        /// Writes the sale header inside the caller's transaction and returns the string produced
        /// by ExecuteQueryOutputTransactionString. Every Registrar method stores that string as the
        /// sale code and treats an empty result as a failed insert. CodigoVenta is sent first,
        /// before it is replaced by the returned code, so it carries whatever the caller set (null
        /// on a fresh object). FechaVencimiento and FechaEntrega arrive already clamped by their
        /// setters. Adding or reordering an entry changes which value lands in each position.
        /// </summary>
        public string addVenta( AccesoDatos objAd)
        {
            object[] args = new object[] {this.CodigoVenta,
                                        this.AlContado,
                                        this.FechaRegistro,
                                        this.FechaOperacion,
                                        this.Regularizar,
                                        this.Observacion,
                                        this.IdCliente,
                                        this.CodDocumento,
                                        this.SerieDoc,
                                        this.NroDoc,
                                        this.Estado,
                                        this.EstadoPago,
                                        this.CodigoAlmacen,
                                        this.Periodo,
                                        this.PorModificar,
                                        this.DespachoAlmacen,
                                        this.IdCajaChica ,
                                        this.TipoVenta,
                                        this.IdCotizacion ,
                                        this.Acuenta,
                                        this.IdContactoCliente,
                                     this.CodEstablecimiento,
                                        this.FechaVencimiento,
                                        this.IdUsuario,
                                        this.IdVendedor,
                                        this.Dscto,
                                        this.VentaLuna,
                                        this.DescripcionDoc,            
                                        this.FechaEntrega,
                                        this.CodEstadoEntrega,
                                        this.Igv, 
                                        this.CodProyecto,
                                        this.Total,
                                        this.ObservaDscto,
                                        this.TipoDscto, 
                                         this.IdMoneda,
                                         this.IdGraduacion,
                                        this.IdProveedor,
                                        this.condicion_pago,
                                        this.cuotas,
                                        this.dias_cuotas,
                                        this.bonificacion
                                  };

            // The returned text is not checked here; RegistrarVenta and the other callers decide
            // what an empty or null code means.
            return objAd.ExecuteQueryOutputTransactionString("spAddVenta", args);
        }

       

        /// <summary>
        /// Sends the cancellation fields (type, user, date, reason) with CodigoVenta on the
        /// caller's transaction. IdTipoAnulacion is nullable, so an unset type is sent as null.
        /// </summary>
        public int AnularVenta( AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta, IdTipoAnulacion, UsuarioAnula, FechaAnula, MotivoAnula};

            return objAd.ExecuteQueryTransaction("spAnularVenta", args);
        }

        /// <summary>
        /// Takes both values as arguments instead of reading properties. It creates its own
        /// AccesoDatos and uses ExecuteQuery, so it is not tied to any transaction opened by a
        /// Registrar or Anular method.
        /// </summary>
        public int ActualizarEstadoFacturado(string codigoventa, int idfactura)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { codigoventa, idfactura };

            return objAd.ExecuteQuery("spActualizarEstadoFacturado", args);    
        }


        /// <summary>
        /// Sends exactly the same five values as AnularVenta but to spactivarVenta, so the
        /// cancellation properties must still be set, or left at their defaults, before
        /// reactivating.
        /// </summary>
        public int activarVenta(AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta, IdTipoAnulacion, UsuarioAnula, FechaAnula, MotivoAnula };

            return objAd.ExecuteQueryTransaction("spactivarVenta", args);
        }


        /// <summary>
        /// Cancels a sale as one transaction in this order: header state, optional cash operation,
        /// warehouse movement, stock return for each line of dtDetalleVenta, then the linked
        /// purchase order. dtDetalleVenta must have CodigoProducto and Cantidad columns. Each step
        /// runs only while the previous result is non-zero. The final non-zero or zero value
        /// decides between ConfirmTransaction and AbortTransaction, and that value is returned. The
        /// reason for a failure is left in _MensajeErrorTransaction.
        /// </summary>
        public int AnularVentaDirecta(DataTable dtDetalleVenta, bool pTieneOperacion)
        {
            // Starts at 1 so that a path which skips a step counts as success until a later step
            // sets a real result.
            int resultado = 1;

            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();

                // StartTransaccion must come before this call because AnularVenta runs on objAd
                // through ExecuteQueryTransaction.
                resultado = AnularVenta(objAd);

                                    
                if (resultado != 0)
                {
                    BlOperaciones objOp = new BlOperaciones();
                    objOp.CodigoVenta = CodigoVenta;
                    // When pTieneOperacion is false no cash operation exists, so the step is
                    // counted as done (1). When it is true, Estado Deshabilitado is what
                    // AnularOperacionPorCodigoVenta receives; activarVentaDirecta calls the same
                    // method with Habilitado.
                    if (pTieneOperacion)
                    {
                        objOp.Estado = FlagEstado.Deshabilitado;
                        resultado = objOp.AnularOperacionPorCodigoVenta(objAd);
                    }                    
                    else
                        resultado = 1;

                    if (resultado != 0)
                    {
                        BlMovimiento objMov = new BlMovimiento();
                        objMov.CodigoVenta = CodigoVenta;
                        // A result of -1 is handled apart from 0. It skips the stock loop without
                        // writing an error message, and because -1 is non-zero the flow still
                        // reaches the purchase-order step and can commit.
                        resultado = objMov.AnularMovimientoPorCodigoVenta(objAd, 0);                                              
                        
                        if (resultado != 0 && resultado != -1)
                        {
                            // With an empty table the loop does nothing and resultado keeps the
                            // movement result. The loop stops at the first product whose stock
                            // update returns 0.
                            for (int i = 0; i < dtDetalleVenta.Rows.Count; i++)
                            {
                                BlProductoAlmacen productoalmacen = new BlProductoAlmacen();
                                productoalmacen.CodigoProducto = dtDetalleVenta.Rows[i]["CodigoProducto"] + "";
                                productoalmacen.CodigoAlmacen = this.CodigoAlmacen;
                                // The cell is turned into text and parsed, so a DBNull quantity
                                // becomes "" and double.Parse throws. The catch block then sets
                                // resultado to 0 and the whole transaction is aborted. The
                                // positive quantity puts the sold units back; for example Cantidad
                                // 3 passes Stock = 3.
                                productoalmacen.Stock = double.Parse(dtDetalleVenta.Rows[i]["Cantidad"] + "");

                                resultado = productoalmacen.addProductoAlmacen(objAd);
                                if (resultado == 0)
                                {
                                    _MensajeErrorTransaction = ", Transacción#AVD1 : No se pudo actualizar el Stock del Producto" + productoalmacen.CodigoProducto;
                                    break;
                                }
                            }
                        }
                        else if (resultado != -1)
                            _MensajeErrorTransaction = ", Transacción#AVD3 : No se pudo anular el movimiento de Almacén";
                    }
                    else
                        _MensajeErrorTransaction = ", Transacción#AVD4 : No se pudo anular la Operación de Caja";
                }
                else
                    _MensajeErrorTransaction = ", Transacción#AVD2 : No se pudo actualizar el estado para anular la venta";

                // This block runs after every branch above. It calls the purchase-order step only
                // when nothing has failed, and the order result then replaces resultado, so it
                // alone decides the outcome when everything before succeeded.
                BlOrdenCompra objOrden = new BlOrdenCompra();
                objOrden.CodigoVenta = CodigoVenta;
                if (resultado != 0)
                {
                    resultado = objOrden.AnularOrdenCompraCodigoVenta(objAd);
                            
                    if (resultado == 0)
                    {
                        _MensajeErrorTransaction = ", Transacción#AVD1 : No se pudo actualizar el Stock del Producto" + objOrden.CodOrdenCompra;
                    }
                }

            }
            catch (Exception exp)
            {
                // Any exception, including one raised by StartTransaccion or by parsing a
                // quantity, sets the result to 0 so that the abort below runs.
                resultado = 0;
                _MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + exp.Message;
            }

            // The transaction is ended in one place, after the try/catch, so every path reaches
            // exactly one of ConfirmTransaction or AbortTransaction.
            if (resultado != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();


            // On the success path the value returned is what AnularOrdenCompraCodigoVenta
            // returned.
            return resultado;
        }

        /// <summary>
        /// Reverses AnularVentaDirecta inside one transaction: it reactivates the header, restores
        /// the cash operation to Habilitado through the same AnularOperacionPorCodigoVenta call,
        /// reactivates the warehouse movement and takes the quantities out of stock again. It has
        /// no purchase-order step, so the movement or stock result decides the commit. The error
        /// texts reuse the cancellation wording and codes.
        /// </summary>
        public int activarVentaDirecta(DataTable dtDetalleVenta, bool pTieneOperacion)
        {
            int resultado = 1;

            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();

                resultado = activarVenta(objAd);


                if (resultado != 0)
                {
                    BlOperaciones objOp = new BlOperaciones();
                    objOp.CodigoVenta = CodigoVenta;
                    if (pTieneOperacion)
                    {
                        // The same method that cancels the operation is reused; only the Estado
                        // value (Habilitado here) changes what it does.
                        objOp.Estado = FlagEstado.Habilitado;
                        resultado = objOp.AnularOperacionPorCodigoVenta(objAd);
                    }
                    else
                        resultado = 1;

                    if (resultado != 0)
                    {
                        BlMovimiento objMov = new BlMovimiento();
                        objMov.CodigoVenta = CodigoVenta;
                        resultado = objMov.activarMovimientoPorCodigoVenta(objAd, 0);

                        // As in the cancel path, -1 from the movement step skips the stock loop
                        // without a message and still allows the commit.
                        if (resultado != 0 && resultado != -1)
                        {
                            for (int i = 0; i < dtDetalleVenta.Rows.Count; i++)
                            {
                                BlProductoAlmacen productoalmacen = new BlProductoAlmacen();
                                productoalmacen.CodigoProducto = dtDetalleVenta.Rows[i]["CodigoProducto"] + "";
                                productoalmacen.CodigoAlmacen = this.CodigoAlmacen;
                                // The sign is negative here: Cantidad 3 passes Stock = -3, taking
                                // back the units that AnularVentaDirecta returned.
                                productoalmacen.Stock = -double.Parse(dtDetalleVenta.Rows[i]["Cantidad"] + "");

                                resultado = productoalmacen.addProductoAlmacen(objAd);
                                if (resultado == 0)
                                {
                                    _MensajeErrorTransaction = ", Transacción#AVD1 : No se pudo actualizar el Stock del Producto" + productoalmacen.CodigoProducto;
                                    break;
                                }
                            }
                        }
                        else if (resultado != -1)
                            _MensajeErrorTransaction = ", Transacción#AVD3 : No se pudo anular el movimiento de Almacén";
                    }
                    else
                        _MensajeErrorTransaction = ", Transacción#AVD4 : No se pudo anular la Operación de Caja";
                }
                else
                    _MensajeErrorTransaction = ", Transacción#AVD2 : No se pudo actualizar el estado para anular la venta";



            }
            catch (Exception exp)
            {
                resultado = 0;
                _MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + exp.Message;
            }

            if (resultado != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();


            return resultado;
        }

        /// <summary>
        /// Runs on the caller's transaction and sends the document identifiers with EstadoPago, so
        /// SerieDoc, NroDoc and CodDocumento must describe the document being collected.
        /// </summary>
        public int CobrarVenta(AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta, NroDoc, SerieDoc,CodDocumento, EstadoPago };

            return objAd.ExecuteQueryTransaction("spCobrarVenta", args);
        }

        /// <summary>
        /// Reads CodigoVenta, CodDocumento and Facturacion from the instance.
        /// </summary>
        public DataTable FillOpeVentaFact()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta , CodDocumento, Facturacion };

            return objAd.ExecuteQueryData("spFillOpeVentaFact", args);
        }

        /// <summary>
        /// Mixes arguments with instance state: after the search text, type and date range it
        /// appends SerieDoc, CodEstablecimiento and Estado, so those properties act as extra
        /// filters. CodEstablecimiento defaults to the configured warehouse code.
        /// </summary>
        public DataTable fillVenta(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] {textoBuscar,Tipo, FechaDesde, FechaHasta, SerieDoc, CodEstablecimiento, Estado};

            return objAd.ExecuteQueryData("spFillVenta", args);
        }

        /// <summary>
        /// Like fillVenta, but the instance filters are SerieDoc, CodEstadoEntrega and
        /// CodEstablecimiento, in that order.
        /// </summary>
        public DataTable FillVentaTelneVex(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { textoBuscar, Tipo, FechaDesde, FechaHasta, SerieDoc , this.CodEstadoEntrega, CodEstablecimiento };

            return objAd.ExecuteQueryData("spFillVentaTelneVex", args);
        }

        /// <summary>
        /// Filters by the document triple (CodDocumento, SerieDoc, NroDoc), the search text and the
        /// instance's CodEstablecimiento.
        /// </summary>
        public DataTable FillVentasPendFactXUno(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodDocumento, SerieDoc, NroDoc , textoBuscar, CodEstablecimiento};

            return objAd.ExecuteQueryData("spFillVentasPendFactXUno", args);
        }


        /// <summary>
        /// Uses the same document triple as FillVentasPendFactXUno, but the last value is read from
        /// BlConfiguracion.CCodigoAlmacen and not from this instance.
        /// </summary>
        public DataTable FillVentasPendientes(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodDocumento, SerieDoc, NroDoc , textoBuscar, BlConfiguracion.CCodigoAlmacen };

            return objAd.ExecuteQueryData("spFillVentasPendientes", args);
            
        }

        /// <summary>
        /// Sends only the search text and reads no instance state.
        /// </summary>
        public DataTable FillVentasSinOC(string TextoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] {TextoBuscar };

            return objAd.ExecuteQueryData("spFillVentasSinOC", args);

        }


        /// <summary>
        /// Needs IdCliente to be set; the default 0 is sent otherwise.
        /// </summary>
        public DataTable FillVentPendFact(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { IdCliente , textoBuscar};

            return objAd.ExecuteQueryData("spFillVentPendFact", args);
        }

        /// <summary>
        /// Each of the lookups from here down to PrintNotaVenta sends one or two instance
        /// properties, such as CodigoVenta, IdCliente, IdCajaChica, IdCotizacion or CodigoAlmacen,
        /// and returns the procedure's table unchanged.
        /// </summary>
        public DataTable GetDatosVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta };

            return objAd.ExecuteQueryData("spGetDatosVenta", args);
        }

        public DataTable sp_venta_entrega_ultimo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta};

            return objAd.ExecuteQueryData("sp_venta_entrega_ultimo", args);

        }

        /// <summary>
        /// Takes the year as a string and passes it through unchanged; no validation happens here.
        /// </summary>
        public DataTable spFillVentaReporteGraficoAño(string año)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] {año};

            return objAd.ExecuteQueryData("spFillVentaReporteGraficoAño", args);
        }

        public DataTable spFillCobrosReporteGraficoAño(string año)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { año };

            return objAd.ExecuteQueryData("spFillCobrosReporteGraficoAño", args);
        }

        /// <summary>
        /// Passes the date bounds as strings, so their format is whatever the caller supplies.
        /// </summary>
        public DataTable spFillVentaReporteVendedorGrafico(string desde, string hasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { desde, hasta};

            return objAd.ExecuteQueryData("spFillVentaReporteVendedorGrafico", args);
        }

        public DataTable GetDetalleVentaLente()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta };

            return objAd.ExecuteQueryData("spGetDetalleVentaLente", args);
        }

        public DataTable GetDetaVentasSinFact()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { IdCliente };

            return objAd.ExecuteQueryData("spGetDetaVentasSinFact", args);        
        }


        public DataTable GetIdGraduacionPorVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta };

            return objAd.ExecuteQueryData("spGetIdGraduacionPorVenta", args);
        }

        public DataTable GetIngresosXVentasCaja()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { IdCajaChica  };

            return objAd.ExecuteQueryData("spGetIngresosXVentasCaja", args);
        }

        public DataTable GetMontoPagadoCajaDeVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] {CodigoVenta, IdCajaChica};

            return objAd.ExecuteQueryData("spGetMontoPagadoCajaDeVenta", args);
        }

        public DataTable GetVentaConCotizacion()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { IdCotizacion };

            return objAd.ExecuteQueryData("spGetVentaConCotizacion", args);
        }

        /// <summary>
        /// Sends the instance's IdCajaChica and the argument pIdCajaBanco, in that order;
        /// GetVentasPorCaja uses the same pair.
        /// </summary>
        public DataTable GetVentasPasadasPorCajaActual(int pIdCajaBanco)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { IdCajaChica , pIdCajaBanco};

            return objAd.ExecuteQueryData("spGetVentasPasadasPorCajaActual", args);
        }

        public DataTable GetVentasPorCaja(int pIdCajaBanco)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { IdCajaChica , pIdCajaBanco};

            return objAd.ExecuteQueryData("spGetVentasPorCaja", args);
        }

        /// <summary>
        /// Sends CodigoVenta together with the document triple, so the same document number can be
        /// checked while a sale code is already assigned.
        /// </summary>
        public DataTable IsExisteDocVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta, CodDocumento, SerieDoc, NroDoc};

            return objAd.ExecuteQueryData("spIsExisteDocVenta", args);
        }

        /// <summary>
        /// Filters by CodigoAlmacen and AlContado; CodigoAlmacen defaults to "" when it has not
        /// been set.
        /// </summary>
        public DataTable ListarVentasPendientesCaja()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoAlmacen, AlContado };

            return objAd.ExecuteQueryData("spListarVentasPendientesCaja", args);
        }

        public DataTable ListarVentasPendientesDespacho()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoAlmacen};

            return objAd.ExecuteQueryData("spListarVentasPendientesDespacho", args);
        }

        public DataTable PrintNotaVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta};

            return objAd.ExecuteQueryData("spPrintNotaVenta", args);
        }


        /// <summary>
        /// Builds and writes one automatic purchase order for the lines that need one, on the
        /// caller's transaction. It returns 1 without writing anything when no line qualifies,
        /// otherwise the result of RegistrarOrdenCompra. A line qualifies when EsLuna is SI, when
        /// CodigoProducto is "", or when it has a code and BlConfiguration.GAddProdSinCodOrden is
        /// false.
        /// </summary>
        private int RegistrarOrden(AccesoDatos objAd, List<BlDetalleVenta> pListaDetalle, string codigoVenta)
        {
            int resultado ;

            bool bValido;
            bool lentePersonalizado = false;

            // This first pass only decides whether any order is needed; it does not stop early and
            // scans the whole list.
            for (int i = 0; i < pListaDetalle.Count; i++)
            {

                if (pListaDetalle[i].EsLuna == FlagLogico.SI)
                    lentePersonalizado = true;
                else
                {
                    // For a non-empty code (null counts as non-empty here) the test reduces to
                    // !GAddProdSinCodOrden. With the flag false every line qualifies; with it true
                    // only lines whose code is "" or that are lenses do. Example: flag true with
                    // lines "P01" and "" builds an order holding only the "" line.
                    if (pListaDetalle[i].CodigoProducto == "")
                        bValido = true;
                    else
                        bValido = ( (pListaDetalle[i].CodigoProducto != "") && (!BlConfiguracion.GAddProdSinCodOrden));

                    if (bValido)
                        lentePersonalizado = true; ;
                }
            }

            // An empty list or a list with no qualifying line counts as success (1), so callers
            // carry on without an order.
            if (!lentePersonalizado)
                resultado = 1;
            else
            {
                // The header has no supplier (IdProveedor 0), Total 0, TipoCambio 1 and empty
                // frame fields. Currency, user, IGV, date and establishment come from
                // BlConfiguracion and not from this sale, except for CodigoVenta and the document
                // numbers in Glosa.
                BlOrdenCompra orden = new BlOrdenCompra();
                orden.CodigoVenta = codigoVenta;
                orden.CodOrdenCompra = "";
                // Whether the detail prices include IGV follows the global GPreciosProdIncIgv
                // setting, mapped to FlagLogico.SI or NO.
                orden.DetalleIncIgv = (BlConfiguracion.GPreciosProdIncIgv) ? FlagLogico.SI : FlagLogico.NO;
                orden.Estado = FlagEstado.Habilitado;
    		    orden.EstadoOrden = FlagEstadoEnvio.Pendiente;
                orden.Fecha = BlConfiguracion.CFechaActual;
                orden.FechaRegistro = System.DateTime.Now;
                // The gloss joins NroDoc before SerieDoc with a hyphen; for example NroDoc 123 and
                // SerieDoc F001 give "...: 123-F001".
                orden.Glosa = "GENERACIÓN DE ORDEN AUTOMATICA DE VENTA : " + this.NroDoc + "-" + this.SerieDoc;
                orden.IdMoneda = BlConfiguracion.CIdMonedaDefecto;
                orden.IdProveedor = 0;
                orden.IdUsuario = BlConfiguracion.CIdUsuario;
                orden.Igv = BlConfiguracion.GIgv;
                orden.Nota = "";
                orden.Responsable = BlConfiguracion.CResponsable;
                orden.TiempoEntrega = 1;
                orden.TipoCambio = 1;
                orden.Total = 0;
                orden.CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;
                orden.Puente = "";
                orden.Vertical = "";
                orden.Diagonal = "";
                orden.Facelado = "";
                orden.Horizontal = "";
                orden.Bisel = "";
                orden.Alt = "";

                orden.DetalleOC = new List<BlDetalleOrdenCompra>();

                // This second pass applies exactly the same qualification rule as the first, so
                // the order holds one detail per qualifying line, in list order.
                for (int i = 0; i < pListaDetalle.Count; i++)
                {
                    if (pListaDetalle[i].EsLuna == FlagLogico.SI)
                    {
                        BlDetalleOrdenCompra detalleOrden = new BlDetalleOrdenCompra();

                        // Lens lines always go into the order without a product code, whatever
                        // CodigoProducto the sale line carries.
                        detalleOrden.CodigoProducto = "";
                        // Cantidad is converted to text and parsed back to a double; a value whose
                        // text is not a valid number for the current culture throws, and the
                        // exception reaches the caller's try block.
                        detalleOrden.Cantidad = double.Parse((pListaDetalle[i].Cantidad + ""));
                        detalleOrden.DescripDetalle = pListaDetalle[i].DescripDetalle == null ? "" : pListaDetalle[i].DescripDetalle; ;
                        detalleOrden.Precio = 0;
                        detalleOrden.PVenta = pListaDetalle[i].PVenta;

                        orden.DetalleOC.Add(detalleOrden);

                    }
                    else
                    {
                        if (pListaDetalle[i].CodigoProducto == "")
                            bValido = true;
                        else
                            bValido = ((pListaDetalle[i].CodigoProducto != "") && (!BlConfiguracion.GAddProdSinCodOrden));

                        if (bValido)
                        {

                            BlDetalleOrdenCompra detalleOrden = new BlDetalleOrdenCompra();

                            // A null product code or description is stored as "", so the order
                            // detail never carries null in those two fields. Precio is 0 and only
                            // the sale price PVenta is copied.
                            detalleOrden.CodigoProducto = pListaDetalle[i].CodigoProducto == null ? "" : pListaDetalle[i].CodigoProducto;
                            detalleOrden.Cantidad = double.Parse((pListaDetalle[i].Cantidad + ""));
                            detalleOrden.DescripDetalle = pListaDetalle[i].DescripDetalle == null ? "" : pListaDetalle[i].DescripDetalle;
                            detalleOrden.Precio = 0; 
                            detalleOrden.PVenta = pListaDetalle[i].PVenta;

                            orden.DetalleOC.Add(detalleOrden);


                        }
                    }
                }

                // The order is written through the same objAd, so it commits or rolls back
                // together with the sale.
                resultado = orden.RegistrarOrdenCompra(objAd);
            }

            return resultado;
        }

        /// <summary>
        /// Writes the header and all detail lines in one transaction and returns the new sale code,
        /// or "" after a rollback. It does not touch stock or movements and does not set
        /// CodigoVenta on this instance. When addVenta returns "" or null no details are written,
        /// resultado stays 1, the transaction is confirmed and that same empty or null code is
        /// returned.
        /// </summary>
        public string RegistrarVenta(List<BlDetalleVenta> pListaDetalle)
        {
            string codigoVenta = "";
            int resultado = 1;

            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();

                codigoVenta = this.addVenta(objAd);
                                    
                // The code is checked for both "" and null here; the other Registrar methods
                // compare only with "" (RegistrarVentaDirectaLenteMultiple calls Trim on it
                // instead).
                if (codigoVenta != "" && codigoVenta != null)
                {
                    for (int i = 0; i < pListaDetalle.Count; i++)
                    {
                        pListaDetalle[i].CodigoVenta = codigoVenta;
                        resultado = pListaDetalle[i].addDetalleVenta(objAd);
                        // The first failed line stops the loop; the lines already written are
                        // undone by the abort below. No error text is stored for this case.
                        if (resultado == 0)
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                resultado = 0;
                _MensajeErrorTransaction = " ,Transacción #RVD00 : Excepción " + exp.Message;
            }

            if (resultado != 0)
                objAd.ConfirmTransaction();
            else
            {
                objAd.AbortTransaction();
                // Clearing the code means a caller sees "" whenever the transaction was rolled
                // back, even if addVenta had produced a code.
                codigoVenta = "";
            }


            return codigoVenta;
        }

        /// <summary>
        /// Writes the header, one warehouse movement and, for each line, a detail row followed by
        /// an exit tied to the lot in IdEntrada, all in one transaction. resultado starts at 0, so
        /// an empty pListaDetalle leaves it at 0 and everything, header and movement included, is
        /// rolled back. The return value is 1-like on success and 0 on any failure or exception.
        /// </summary>
        public int RegistrarVentaConLote(List<BlDetalleVenta> pListaDetalle, BlMovimiento objMov)
        {
            int resultado = 0;

                       
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();

                // The returned code is stored on this instance before it is compared, so it stays
                // set on the object even if a later step rolls the transaction back.
                this.CodigoVenta = this.addVenta(objAd);

                if (this.CodigoVenta != "")
                {
                    objMov.CodigoVenta = this.CodigoVenta;
                    // The movement is written before any line, so it exists even when the list has
                    // no lines; its code links every exit below.
                    string codigoMovimiento = objMov.addMovimiento(objAd);

                    if (codigoMovimiento != "")
                    {                        
                        for (int i = 0; i < pListaDetalle.Count; i++)
                        {
                            pListaDetalle[i].CodigoVenta = this.CodigoVenta;
                            resultado = pListaDetalle[i].addDetalleVenta(objAd);
                            // A new BlSalida is created for each line, and an exit is written only
                            // after that line's detail succeeded.
                            if (resultado != 0)
                            {
                                BlSalida salida = new BlSalida();

                                salida.Cantidad = pListaDetalle[i].Cantidad;
                                salida.CodigoMovimiento = codigoMovimiento;
                                salida.PVenta = pListaDetalle[i].PVenta;
                                salida.CodigoProducto = pListaDetalle[i].CodigoProducto;
                                salida.FechaSalida = this.FechaOperacion;
                                // IdEntrada of the sale line is used as the lot id, so each line
                                // must already name the lot it takes stock from.
                                salida.IdLote = pListaDetalle[i].IdEntrada;
                                salida.PCompra = pListaDetalle[i].PCompra;

                                // The warehouse is this sale's CodigoAlmacen, not the movement's,
                                // so the two must agree before calling.
                                resultado = salida.AddSalidaLote(objAd, this.CodigoAlmacen);
                                if (resultado == 0)
                                {
                                    _MensajeErrorTransaction = " ,Transacción #RVD05 : Al registrar la salida del producto " + salida.CodigoProducto;
                                    break;
                                }
                            }
                            else
                            {
                                _MensajeErrorTransaction = " ,Transacción #RVD04 : Al agregar el detalle de la venta, Producto : " + pListaDetalle[i].CodigoProducto;
                                break;
                            }
                        }                        
                    }
                    else
                    {
                        _MensajeErrorTransaction = " ,Transacción #RVD03 : Al agregar la nota de salida";
                        resultado = 0;                        
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #RVD01 : Al agregar el registro de la venta ";
                    resultado = 0;                    
                }
            }
            catch (Exception exp)
            {
                resultado = 0;
                _MensajeErrorTransaction = " ,Transacción #RVD00 : Excepción " + exp.Message;
            }

            // Only a non-zero final result commits; a lot exit returning 0 aborts the header, the
            // movement and all earlier lines together.
            if (resultado != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return resultado;
        }

        /// <summary>
        /// Writes the header, an optional cash operation, the detail lines and, only if some line
        /// has EnKardex SI, one movement with a first-in-first-out exit per such line, all in one
        /// transaction. An empty list leaves resultado at the operation result (or 1 without
        /// objOp), so the header alone is committed. objMov is used only when a kardex line exists,
        /// so it may be unused otherwise.
        /// </summary>
        public int RegistrarVentaDirecta(List<BlDetalleVenta> pListaDetalle, BlMovimiento objMov, BlOperaciones objOp)
        {
            int resultado = 0;
            bool pRegistrarKardex = false;

            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();

                this.CodigoVenta = this.addVenta(objAd);
                               
                if (this.CodigoVenta != "")
                {
                    // A null objOp means no cash operation; the step is then counted as done (1).
                    if (objOp != null)
                    {
                        objOp.CodigoVenta = this.CodigoVenta;
                        // The concept gets " N° : " plus SerieDoc-NroDoc and, when
                        // GAddCodVentaConceptoOpe is set, the text "COD : " and the sale code,
                        // with no separator before it. Example: concept "Venta", serie F001, nro
                        // 45, code V9 and flag on give "Venta N° : F001-45COD : V9".
                        objOp.Concepto = objOp.Concepto + " N° : " + this.SerieDoc + "-" + this.NroDoc + 
                                        ( (BlConfiguracion.GAddCodVentaConceptoOpe) ? "COD : " + this.CodigoVenta : "");

                        resultado = objOp.addOperaciones(objAd);
                        if (resultado == 0)
                        {
                            _MensajeErrorTransaction = " ,Transacción #RVD02 : Al agregar un registro de la Operación";
                            resultado = 0;
                        }
                    }
                    else
                        resultado = 1;

                    // The lines are written only after the operation succeeded, because the
                    // operation result is carried in resultado.
                    if (resultado != 0)
                    {                        
                       
                       for (int i = 0; i < pListaDetalle.Count; i++)
                        {
                            pListaDetalle[i].CodigoVenta = this.CodigoVenta;

                            resultado = pListaDetalle[i].addDetalleVenta(objAd);
                            if (resultado == 0)
                            {
                                _MensajeErrorTransaction = " ,Transacción #RVD04 : Al agregar el detalle de la venta, Producto : " + pListaDetalle[i].CodigoProducto;
                                break;
                            }
                            else
                            {
                                // The kardex flag is set only for lines whose detail was written,
                                // and the loop stops at the first failure, so a failure leaves the
                                // flag at whatever the earlier lines set.
                                if (pListaDetalle[i].EnKardex == FlagLogico.SI)
                                    pRegistrarKardex = true;
                            }                            
                                                        
                        }
                    }

                    // The non-short-circuit & evaluates both sides, which is harmless here because
                    // neither side has side effects.
                    if ((resultado != 0) & (pRegistrarKardex))
                    {
                        objMov.CodigoVenta = this.CodigoVenta;
                        string codigoMovimiento = objMov.addMovimiento(objAd);

                        if (codigoMovimiento != "")
                        {
                            // One BlSalida object is reused for every line; each iteration
                            // overwrites all five fields it sets, so no value carries over between
                            // lines.
                            BlSalida salida = new BlSalida();
                            for (int i = 0; i < pListaDetalle.Count; i++)
                            {
                                if (pListaDetalle[i].EnKardex == FlagLogico.SI)
                                {
                                    salida.Cantidad = pListaDetalle[i].Cantidad;
                                    salida.CodigoMovimiento = codigoMovimiento;
                                    salida.PVenta = pListaDetalle[i].PVenta;
                                    salida.CodigoProducto = pListaDetalle[i].CodigoProducto;
                                    salida.FechaSalida = this.FechaOperacion;

                                    // FlagLogico.SI is passed as the third argument of
                                    // AddSalidaPeps for every line; a 0 result stops the loop and
                                    // aborts everything.
                                    resultado = salida.AddSalidaPeps(objAd, this.CodigoAlmacen, FlagLogico.SI);
                                    if (resultado == 0)
                                    {
                                        _MensajeErrorTransaction = " ,Transacción #RVD05 : Al registrar la salida del producto " + salida.CodigoProducto;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            _MensajeErrorTransaction = " ,Transacción #RVD03 : Al agregar la nota de salida";
                            resultado = 0;                            
                        }
                        
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #RVD01 : Al agregar el registro de la venta ";
                    resultado = 0;                    
                }
            }
            catch (Exception exp)
            {
                resultado = 0;
                _MensajeErrorTransaction = " ,Transacción #RVD00 : Excepción " + exp.Message;
            }

            if (resultado != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return resultado;
        }

        /// <summary>
        /// Records a sale whose lines may be stock products, lenses or custom items without a code.
        /// It can optionally create an automatic purchase order first, then writes each line with
        /// the call that fits its kind and finally writes kardex exits for lines with EnKardex SI.
        /// Everything shares one transaction. resultado starts at 1, so an empty list with
        /// pRegistraOC false commits the header alone.
        /// </summary>
        public int RegistrarVentaDirectaLenteMultiple(List<BlDetalleVenta> pListaDetalle, BlMovimiento objMov, bool pRegistraOC)
        {
            int resultado = 1;
            string codigoProducto = "";
            bool pRegistrarKardex = false;
            
            
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                
                objAd.StartTransaccion();
                
                this.CodigoVenta = this.addVenta(objAd);
                
                // Trim is called on the returned code, so a null result throws here; the catch
                // then turns it into resultado 0 and a rollback.
                if (this.CodigoVenta.Trim() != "")
                {
                    // The purchase order is built from the same list before any detail line is
                    // written; if it fails, the lines are skipped and the sale is aborted.
                    if (pRegistraOC)
                    {
                        resultado = this.RegistrarOrden(objAd, pListaDetalle, this.CodigoVenta);
                        if (resultado == 0)
                        {
                            _MensajeErrorTransaction = " ,No se pudo registrar la Orden de Compra Automatica ";
                        }
                    }
                    if (resultado != 0)
                    {
                        for (int i = 0; i < pListaDetalle.Count; i++)
                        {
                            pListaDetalle[i].CodigoVenta = this.CodigoVenta;
                            codigoProducto = pListaDetalle[i].CodigoProducto;

                            // The branch is chosen per line: EsLuna NO with an empty code goes
                            // through AddDetalleVentaSinCod, and EsLuna SI with an empty code
                            // through AddVentaLuna. Every other case, including a lens that has a
                            // code, a null code or an EsLuna value that is neither SI nor NO, goes
                            // through addDetalleVenta.
                            if ((pListaDetalle[i].EsLuna == FlagLogico.NO) & pListaDetalle[i].CodigoProducto == "")
                            {                            
                                resultado = pListaDetalle[i].AddDetalleVentaSinCod(objAd);
                                if (resultado == 0)
                                {
                                    _MensajeErrorTransaction = " ,Transacción #RVD12 : Al registrar el detalle del producto personalizado " + i;
                                    break;
                                }                                                              
                            }
                            else if ((pListaDetalle[i].EsLuna == FlagLogico.SI) && (pListaDetalle[i].CodigoProducto == ""))
                            {
                                // Only lens lines go through AddVentaLuna, and only those three
                                // branches write lines; custom and lens lines never set
                                // pRegistrarKardex.
                                pListaDetalle[i].CodigoProducto = "";
                                resultado = pListaDetalle[i].AddVentaLuna(objAd);
                                if (resultado == 0)
                                {
                                    _MensajeErrorTransaction = " ,Transacción: Al Agregar la venta y la luna";
                                    resultado = 0;
                                    break;
                                }                                
                            }                            
                            else
                            {
                                resultado = pListaDetalle[i].addDetalleVenta(objAd);
                                // The kardex flag is raised before the write result is checked, so
                                // it is set even for a line whose write failed; that line already
                                // sets resultado to 0, so the kardex block is skipped anyway.
                                if (pListaDetalle[i].EnKardex == FlagLogico.SI)
                                    pRegistrarKardex = true;
                                
                                if (resultado == 0)
                                {
                                    _MensajeErrorTransaction = " ,Transacción #RVD01 : Al registrar el detalle " + pListaDetalle[i].CodigoProducto;
                                    break;
                                }                             
                            }
                        }

                        // Exits are written only for EnKardex SI lines, with the same reused
                        // BlSalida and FIFO call as RegistrarVentaDirecta.
                        if ((resultado != 0) & (pRegistrarKardex))
                        {                            
                            objMov.CodigoVenta = this.CodigoVenta;                            
                            string codigoMovimiento = objMov.addMovimiento(objAd);

                            if (codigoMovimiento != "")
                            {
                                BlSalida salida = new BlSalida();
                                for (int i = 0; i < pListaDetalle.Count; i++)
                                {
                                    if (pListaDetalle[i].EnKardex == FlagLogico.SI)
                                    {
                                        salida.Cantidad = pListaDetalle[i].Cantidad;
                                        salida.CodigoMovimiento = codigoMovimiento;
                                        salida.PVenta = pListaDetalle[i].PVenta;
                                        salida.CodigoProducto = pListaDetalle[i].CodigoProducto;
                                        salida.FechaSalida = this.FechaOperacion;

                                        resultado = salida.AddSalidaPeps(objAd, this.CodigoAlmacen, FlagLogico.SI);
                                        if (resultado == 0)
                                        {
                                            _MensajeErrorTransaction = " ,Transacción #RVD05 : Al registrar la salida del producto " + salida.CodigoProducto;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                _MensajeErrorTransaction = " ,Transacción #RVD03 : Al agregar la nota de salida";
                                resultado = 0;
                            }

                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #RVD01 : Al agregar el registro de la venta o ya existe en Nro de Comprobante ";
                    resultado = 0;                    
                }
            }
            catch (Exception exp)
            {
                resultado = 0;
                _MensajeErrorTransaction = " ,Transacción #RVD00 : Excepción " + exp.Message;
            }
            
            if (resultado != 0)                
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();
            
            return resultado;
        }

        /// <summary>
        /// Writes the header and the lines and lowers warehouse stock directly through
        /// BlProductoAlmacen, without a movement or exit record. resultado starts at 0, so an empty
        /// list aborts the whole sale. Lines with an empty code are written as custom lines and
        /// leave stock untouched.
        /// </summary>
        public int RegistrarVentaPorDespacho(List<BlDetalleVenta> pListaDetalle)
        {
            
            int resultado = 0;
            
            AccesoDatos objAd = new AccesoDatos();
            try
            {               
                objAd.StartTransaccion();

                this.CodigoVenta = this.addVenta(objAd);
                
                if (this.CodigoVenta != "")
                {
                    for (int i = 0; i < pListaDetalle.Count; i++)
                    {
                        pListaDetalle[i].CodigoVenta = this.CodigoVenta;
                        // Only "" selects the custom-line path; a null code goes to
                        // addDetalleVenta and then to the stock update.
                        if (pListaDetalle[i].CodigoProducto == "")
                        {
                            resultado = pListaDetalle[i].AddDetalleVentaSinCod(objAd);                                 
                            if (resultado == 0)
                            {
                                _MensajeErrorTransaction = " ,Transacción #RVD12 : Al registrar el detalle del producto personalizado " + i;
                                break;
                            }                                                                                                              
                        }
                        else
                        {
                            resultado = pListaDetalle[i].addDetalleVenta(objAd);
                            if (resultado != 0)
                            {
                                BlProductoAlmacen productoalmacen = new BlProductoAlmacen();
                                productoalmacen.CodigoAlmacen = this.CodigoAlmacen;
                                productoalmacen.CodigoProducto = pListaDetalle[i].CodigoProducto;
                                // The stock change is the negative quantity, for example Cantidad
                                // 4 gives Stock -4. AnularVentaDirecta adds the same amount back.
                                productoalmacen.Stock =  (-pListaDetalle[i].Cantidad);

                                resultado = productoalmacen.addProductoAlmacen(objAd);
                                if (resultado == 0)
                                {
                                    _MensajeErrorTransaction = " ,Transacción #RVD22 : Al registrar actualizar el stock del producto " + pListaDetalle[i].CodigoProducto;
                                    break;
                                }
                            }
                            else
                            {
                                _MensajeErrorTransaction = " ,Transacción #RVD04 : Al agregar el detalle de la venta, Producto : " + pListaDetalle[i].CodigoProducto;
                                break;
                            }
                        }                        
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #RVD01 : Al agregar el registro de la venta ";
                    resultado = 0;                    
                }
            }
            catch (Exception exp)
            {
                resultado = 0;
                _MensajeErrorTransaction = " ,Transacción #RVD00 : Excepción " + exp.Message;
            }

            if (resultado != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return resultado;
        }


        /// <summary>
        /// Like RegistrarVentaDirecta without a cash operation, but it accepts custom lines with an
        /// empty code and converts each kardex line's quantity and price by Dividendo and Divisor
        /// before writing its FIFO exit. resultado starts at 0, so an empty list rolls the header
        /// back.
        /// </summary>
        public int RegistrarVentaYSalida(List<BlDetalleVenta> pListaDetalle, BlMovimiento objMov)
        {
            int resultado = 0;
            bool pRegistrarKardex = false;

            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();

                this.CodigoVenta = this.addVenta(objAd);                
                if (this.CodigoVenta != "")
                {
                    for (int i = 0; i < pListaDetalle.Count; i++)
                    {
                        pListaDetalle[i].CodigoVenta = this.CodigoVenta;
                        if (pListaDetalle[i].CodigoProducto == "")
                        {
                            resultado = pListaDetalle[i].AddDetalleVentaSinCod(objAd);
                            if (resultado == 0)
                            {
                                _MensajeErrorTransaction = " ,Transacción #RVD12 : Al registrar el detalle del producto personalizado " + i;
                                break;
                            }
                        }
                        else
                        {
                            resultado = pListaDetalle[i].addDetalleVenta(objAd);
                            if (resultado == 0)
                            {
                                _MensajeErrorTransaction = " ,Transacción #RVD04 : Al agregar el detalle de la venta, Producto : " + pListaDetalle[i].CodigoProducto;
                                break;
                            }                                                       
                        }
                        // EnKardex is checked for every line that was written, custom lines
                        // included, so a custom line marked for kardex gets an exit with an empty
                        // product code.
                        if (pListaDetalle[i].EnKardex == FlagLogico.SI)
                            pRegistrarKardex = true;
                    }

                    if ((resultado != 0) & (pRegistrarKardex))
                    {
                        objMov.CodigoVenta = this.CodigoVenta;
                        string codigoMovimiento = objMov.addMovimiento(objAd);

                        if (codigoMovimiento != "")
                        {
                            BlSalida salida = new BlSalida();
                            for (int i = 0; i < pListaDetalle.Count; i++)
                            {
                                if (pListaDetalle[i].EnKardex == FlagLogico.SI)
                                {
                                    // The quantity sent is Cantidad * (Dividendo / Divisor). For
                                    // example 2 sold with Dividendo 12 and Divisor 1 sends 24
                                    // units to the exit.
                                    salida.Cantidad = pListaDetalle[i].Cantidad * (pListaDetalle[i].Dividendo / pListaDetalle[i].Divisor);
                                    salida.CodigoMovimiento = codigoMovimiento;
                                    // The price is scaled by the inverse ratio so that quantity
                                    // times price stays the same. In the same example PVenta 120
                                    // becomes 120 * (1 / 12) = 10, and 24 * 10 still equals 2 *
                                    // 120.
                                    salida.PVenta = pListaDetalle[i].PVenta * (pListaDetalle[i].Divisor / pListaDetalle[i].Dividendo);
                                    salida.CodigoProducto = pListaDetalle[i].CodigoProducto;
                                    salida.FechaSalida = this.FechaOperacion;

                                    resultado = salida.AddSalidaPeps(objAd, this.CodigoAlmacen, FlagLogico.SI);
                                    if (resultado == 0)
                                    {
                                        _MensajeErrorTransaction = " ,Transacción #RVD05 : Al registrar la salida del producto " + salida.CodigoProducto;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            _MensajeErrorTransaction = " ,Transacción #RVD03 : Al agregar la nota de salida";
                            resultado = 0;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #RVD01 : Al agregar el registro de la venta ";
                    resultado = 0;
                }
            }
            catch (Exception exp)
            {
                resultado = 0;
                _MensajeErrorTransaction = " ,Transacción #RVD00 : Excepción " + exp.Message;
            }

            if (resultado != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return resultado;
        }

        /// <summary>
        /// The array order differs from the parameter order: after the dates come the instance's
        /// Estado and EstadoPago, then the fecha argument, CodigoAlmacen, pContable and
        /// CodEstadoEntrega. The CodEstadoEntrega parameter shadows the property of the same name,
        /// so the argument, not the property, is sent.
        /// </summary>
        public DataTable ReportVentas(DateTime FechaDesde, DateTime FechaHasta, string pContable, string CodEstadoEntrega, string fecha)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] {  FechaDesde, FechaHasta, this.Estado , this.EstadoPago, fecha, CodigoAlmacen,pContable, CodEstadoEntrega };

            return objAd.ExecuteQueryData("spReportVentas", args);
        }

        /// <summary>
        /// Also reads TipoVenta and CodigoAlmacen from the instance between the state values and
        /// pContable.
        /// </summary>
        public DataTable ReportVentasDetProd(DateTime FechaDesde, DateTime FechaHasta, string pContable)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.Estado, this.EstadoPago, this.TipoVenta, this.CodigoAlmacen, pContable };

            return objAd.ExecuteQueryData("spReportVentasDetProd", args);
        }

        /// <summary>
        /// This method and the three after it send the same eight values in the same order and
        /// differ only in the procedure name, so the instance must carry Estado, EstadoPago,
        /// IdVendedor and CodigoAlmacen. IdVendedor defaults to the configured staff id.
        /// </summary>
        public DataTable ReportVentasExtPacTelneVex(DateTime FechaDesde, DateTime FechaHasta, int IdEspecialista, string dscto)
        {

            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.Estado, this.EstadoPago, this.IdVendedor, this.CodigoAlmacen, IdEspecialista, dscto };

            return objAd.ExecuteQueryData("spReportVentasExtPacTelneVex", args);
        }


        public DataTable ReportVentasExtPacTelneVexlineacredito(DateTime FechaDesde, DateTime FechaHasta, int IdEspecialista, string dscto)
        {

            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.Estado, this.EstadoPago, this.IdVendedor, this.CodigoAlmacen, IdEspecialista, dscto };

            return objAd.ExecuteQueryData("spReportVentasExtPacTelneVexlineacredito", args);
        }


        public DataTable ReportVentasExtPacTelneVexGen(DateTime FechaDesde, DateTime FechaHasta, int IdEspecialista,string dscto)
        {

            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.Estado, this.EstadoPago, this.IdVendedor, this.CodigoAlmacen, IdEspecialista, dscto };

            return objAd.ExecuteQueryData("spReportVentasExtPacTelneVexGen", args);
        }

        public DataTable ReportVentasExtPacTelneVexGenlineacredito(DateTime FechaDesde, DateTime FechaHasta, int IdEspecialista, string dscto)
        {

            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.Estado, this.EstadoPago, this.IdVendedor, this.CodigoAlmacen, IdEspecialista, dscto };

            return objAd.ExecuteQueryData("spReportVentasExtPacTelneVexGenlineadecredito", args);
        }
        /// <summary>
        /// Calls spRepVentUtilConsol2 and always sends "" as the fourth value, followed by
        /// CodigoAlmacen and IdUsuario, which defaults to the configured user.
        /// </summary>
        public DataTable RepVentUtilConsol(DateTime FechaDesde, DateTime FechaHasta)
        {

            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.EstadoPago, "", this.CodigoAlmacen, this.IdUsuario  };

            return objAd.ExecuteQueryData("spRepVentUtilConsol2", args);
        }

        /// <summary>
        /// Sends only the date range and CodigoAlmacen, to spRepVentUtilConsol3.
        /// </summary>
        public DataTable RepVentUtilConso3(DateTime FechaDesde, DateTime FechaHasta)
        {

            AccesoDatos objAd = new AccesoDatos();

            object[] args = new object[] { FechaDesde, FechaHasta, this.CodigoAlmacen  };

            return objAd.ExecuteQueryData("spRepVentUtilConsol3", args);
        }

        /// <summary>
        /// The four category ids follow the instance values, in the order familia, linea,
        /// categoria, marca.
        /// </summary>
        public DataTable RepVentUtilDeta(DateTime FechaDesde, DateTime FechaHasta,int pIdFamilia ,int pIdLinea, int pIdcategoria, int pIdMarca )
        {

            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.EstadoPago, this.Estado, this.CodigoAlmacen, this.IdUsuario,pIdFamilia ,pIdLinea ,pIdcategoria , pIdMarca  };

            return objAd.ExecuteQueryData("spRepVentUtilDeta", args);
        }

        /// <summary>
        /// Sends the dates, Estado and CodigoAlmacen.
        /// </summary>
        public DataTable RepMargenContribucion(DateTime FechaDesde, DateTime FechaHasta)
        {

            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { FechaDesde, FechaHasta, this.Estado, this.CodigoAlmacen };

            return objAd.ExecuteQueryData("spRepMargenContribucion", args);
        }


        /// <summary>
        /// This setter and the next two each use a fresh AccesoDatos with ExecuteQuery, so the
        /// change is applied on its own and not inside any Registrar transaction.
        /// </summary>
        public int SetGraduacionVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta , IdGraduacion};

            return objAd.ExecuteQuery("spSetGraduacionVenta", args);        
        }

        public int SetNroSerieDocVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { this.CodigoVenta , this.SerieDoc, this.NroDoc};

            return objAd.ExecuteQuery("spSetNroSerieDocVenta", args);
        }

        public int SetProyectoVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { this.CodigoVenta, this.CodProyecto};

            return objAd.ExecuteQuery("spSetProyectoVenta", args);
        }

        /// <summary>
        /// Joins the caller's transaction; it sends CodigoVenta and IdFacturaCompra.
        /// </summary>
        public int SetVentaFactCompra(AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta, IdFacturaCompra };

            return objAd.ExecuteQueryTransaction("spSetVentaFactCompra", args);
        }

        /// <summary>
        /// Updates an existing sale outside any transaction. It sends Responsable instead of
        /// IdUsuario, and a subset of the fields addVenta writes, in a different order.
        /// FechaVencimiento and FechaEntrega are sent as clamped by their setters.
        /// </summary>
        public int UpdateDatosVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta,
                                          AlContado,
                                          this.FechaOperacion,
                                          this.Observacion,
                                          this.IdCliente,
                                          this.CodDocumento,
                                          this.SerieDoc,
                                          this.NroDoc,
                                          this.FechaVencimiento,
                                          this.IdVendedor,
                                          this.Dscto,
                                          this.FechaEntrega,
                                          this.CodEstadoEntrega,
                                          this.Total,
                                          this.TipoDscto,
                                          this.IdMoneda,
                                          this.Responsable
                                      
                                  };

            return objAd.ExecuteQuery("spUpdateDatosVenta", args);
        }

        /// <summary>
        /// This method and the next two each change one column on the caller's transaction and need
        /// CodigoVenta plus the one property they send.
        /// </summary>
        public int UpdateDespachoAlmacenVenta(AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta, DespachoAlmacen };

            return objAd.ExecuteQueryTransaction("spUpdateDespachoAlmacenVenta", args);
        }

        public int UpdateEstadoEntregaVenta(AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta, CodEstadoEntrega };

            return objAd.ExecuteQueryTransaction("spUpdateEstadoEntregaVenta", args);
        }

        public int UpdateEstadoPagoVenta(AccesoDatos objAd)
        {
            object[] args = new object[] { CodigoVenta, EstadoPago };

            return objAd.ExecuteQueryTransaction("spUpdateEstadoPagoVenta", args);
        }

        /// <summary>
        /// Uses its own AccesoDatos; it sends CodigoVenta and Facturacion.
        /// </summary>
        public int UpdateFacturacionVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta, Facturacion };

            return objAd.ExecuteQuery("spUpdateFacturacionVenta", args);
        }

        /// <summary>
        /// Sends AlContado and EstadoPago together; EstadoPago may already be Cancelado if Total
        /// was set to 0.
        /// </summary>
        public int UpdateTipoVentaVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { CodigoVenta , AlContado, EstadoPago};

            return objAd.ExecuteQuery("spUpdateTipoVentaVenta", args);
        }

        /// <summary>
        /// The only argument, idgru, is passed through unchanged.
        /// </summary>
        public DataTable DescuentoAsig(int idgru)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] args = new object[] { idgru};

            return objAd.ExecuteQueryData("spGetDescuentoAsig", args);
        }

        #region Propiedades        
        public double Acuenta { get; set; }
        public String AlContado { get; set; }
        public String CodDocumento { get; set; }
        public int IdProveedor { get; set; }
        public int condicion_pago { get; set; }
        public int cuotas { get; set; }
        public int dias_cuotas { get; set; }
        public bool bonificacion { get; set; }
        /// <summary>
        /// The initializer reads BlConfiguracion.CCodigoAlmacen once, when the object is
        /// constructed, so a later change to that setting does not reach existing instances.
        /// </summary>
        private String _CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;
        public String CodEstablecimiento
        {
            get { return this._CodEstablecimiento; }
            set { _CodEstablecimiento = value; }
        }

        public string CodEstadoEntrega { get; set; }

        /// <summary>
        /// Defaults to "", not null, so the warehouse filters and stock calls receive an empty code
        /// when none was set.
        /// </summary>
        private String _CodigoAlmacen = "";
        public String CodigoAlmacen
        {
            get { return _CodigoAlmacen; }
            set { _CodigoAlmacen = value; }
        }

        public String CodigoVenta { get; set; }
        public String CodProyecto { get; set; }
        private String _DescripcionDoc = "";
        public String DescripcionDoc
        {
            get { return this._DescripcionDoc; }
            set { this._DescripcionDoc = value; }
        }

        public string DespachoAlmacen { get; set; }
        public Double Dscto { get; set; }
        public String Estado { get; set; }
        public String EstadoPago { get; set; }
        public string Facturacion { get; set; }
        public DateTime FechaAnula { get; set; }
        /// <summary>
        /// The setter clamps against FechaOperacion at the moment of assignment, so FechaOperacion
        /// must be set first. With FechaOperacion 10 March, assigning 5 March stores 10 March.
        /// While FechaOperacion is still at its default, any date is stored unchanged, and setting
        /// FechaOperacion later does not clamp it again.
        /// </summary>
        private DateTime _FechaEntrega;
        public DateTime FechaEntrega
        {
            get { return this._FechaEntrega; }
            set
            {
                if (value < this.FechaOperacion)
                    this._FechaEntrega = this.FechaOperacion;
                else
                    this._FechaEntrega = value;
            }
        }
        public DateTime FechaOperacion { get; set; }
        public DateTime FechaRegistro { get; set; }
        /// <summary>
        /// Uses the same clamping as FechaEntrega, so a due date earlier than FechaOperacion
        /// becomes FechaOperacion, and the same assignment order is required.
        /// </summary>
        private  DateTime _FechaVencimiento;
        public DateTime FechaVencimiento
        {
            get { return this._FechaVencimiento; }
            set
            {
                if (value < this.FechaOperacion)
                    this._FechaVencimiento = this.FechaOperacion;
                else
                    this._FechaVencimiento = value;
            }
        }
        public int IdCajaChica { get; set; }
        public int IdCliente { get; set; }
        public int IdContactoCliente { get; set; }
        public int IdCotizacion { get; set; }
        public int IdFacturaCompra { get; set; }
        public int IdGraduacion { get; set; }


        /// <summary>
        /// CODIGO DEL IDMONEDA CON LA QUE SE CREO LA VENTA
        /// </summary>
        private  Int32 _IdMoneda = BlConfiguracion.CIdMonedaDefecto;
        public int IdMoneda
        {
            get { return this._IdMoneda; }
            set { this._IdMoneda = value; }
        }

        /// <summary>
        /// Nullable so that AnularVenta and activarVenta can send a null cancellation type when
        /// none was chosen.
        /// </summary>
        public Int32? IdTipoAnulacion { get; set; }

        /// <summary>
        /// This default and the IdVendedor and Igv defaults below are copied from BlConfiguracion
        /// at construction time.
        /// </summary>
        private int _IdUsuario = BlConfiguracion.CIdUsuario;
        public int IdUsuario
        {
            get { return this._IdUsuario; }
            set { this._IdUsuario = value; }
        }

        private int _IdVendedor = BlConfiguracion.CIdPersonal;
        public int IdVendedor
        {
            get { return this._IdVendedor; }
            set { this._IdVendedor = value; }
        }
        private Double _Igv = BlConfiguracion.GIgv;
        public Double Igv
        {
            get { return this._Igv; }
            set { this._Igv = value; }
        }
               
        /// <summary>
        /// Read-only: joins the data layer's general connection message with this object's last
        /// transaction message. The stored messages start with a comma, so they read as a suffix.
        /// </summary>
        public String MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral + this._MensajeErrorTransaction; }
        }

        public string MotivoAnula { get; set; }
        public String NroDoc { get; set; }
        public String Observacion { get; set; }
        public string ObservaDscto { get; set; }
        public string Periodo { get; set; }
        public string PorModificar{ get; set; }
        public String Regularizar { get; set; }
        public String Responsable { get; set; }
        public String SerieDoc { get; set; }

        /// <summary>
        /// Defaults to "%" when GDsctosEnPorcentaje is set and to "F" otherwise, read at
        /// construction time.
        /// </summary>
        private String _TipoDscto = (BlConfiguracion.GDsctosEnPorcentaje) ? "%" : "F";
        public String TipoDscto
        {
            get { return this._TipoDscto; }
            set { this._TipoDscto = value; }
        }
        public String TipoVenta { get; set; }
        public Double _Total = 0;
        public Double Total
        {
            get { return this._Total; }
            set
            {

                // Assigning a total of 0 also sets EstadoPago to Cancelado. An EstadoPago assigned
                // afterwards overrides this, and assigning a non-zero total does not change
                // EstadoPago back.
                if (value == 0)
                    this.EstadoPago = FlagEstadoPago.Cancelado;
                this._Total = value;
            }
        }
        public string UsuarioAnula { get; set; }
        /// <summary>
        /// Written only on failure paths and never cleared by the methods here, so after a later
        /// success it still holds the text of the last failure.
        /// </summary>
        private string _MensajeErrorTransaction;
        /// <summary>
        /// Defaults to FlagLogico.NO and is sent to the header by addVenta.
        /// </summary>
        private string _VentaLuna = FlagLogico.NO;
        public string VentaLuna
        {
            get { return this._VentaLuna; }
            set { this._VentaLuna = value; }
        }
        #endregion

       
    }
}
