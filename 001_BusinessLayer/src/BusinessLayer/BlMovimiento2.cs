/*
 * Keeps the header of a warehouse movement: the caller fills the public properties, and each
 * method sends them by position to a stored procedure through AccesoDatos. Simple methods build
 * one parameter array from the current property values and return a DataTable, a count or an
 * output string. The transaction methods open one AccesoDatos transaction and insert the header
 * with addMovimiento. They then copy the returned code onto each BlSalida or BlEntrada2 detail
 * line and insert those lines on the same transaction. They commit only when the running result i
 * is nonzero and abort otherwise, leaving any error text in _MensajeErrorTransaction, which
 * MessageErrorConnection exposes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Instances hold state between calls. The transaction methods overwrite CodigoMovimiento2,
    /// CodigoMovimientoOrigen and sometimes TipoMovimiento, so after a call those properties hold
    /// whatever that call left in them.
    /// </summary>
    public class BlMovimiento2
    {
        #region variables
        /// <summary>
        /// Starts as an empty string, so methods that send CodigoAlmacen send "" until the property
        /// is assigned. The property setter is the only check made on it.
        /// </summary>
        private string _CodigoAlmacen = "";
        /// <summary>
        /// Holds the error text from the most recent failing step, overwritten rather than appended
        /// each time. Nothing clears it when a later call succeeds, so read it only after a method
        /// has returned 0.
        /// </summary>
        private string _MensajeErrorTransaction;
        /// <summary>
        /// Defaults to 1 when the caller never sets a rate. It is sent as-is among the header
        /// parameters of addMovimiento.
        /// </summary>
        private double _TipoCambio = 1;
        /// <summary>
        /// Read from the global configuration once, when the instance is constructed, and turned
        /// into FlagLogico.SI or NO. A later configuration change does not reach existing instances
        /// unless IncIgv is set explicitly.
        /// </summary>
        private string _IncIgv = BlConfiguracion.GPreciosProdIncIgv ? FlagLogico.SI : FlagLogico.NO;
        /// <summary>
        /// Copied from BlConfiguracion.GIgv at construction. Both addMovimiento overloads read this
        /// backing field directly, so the Igv setter is the only way to change the value they send.
        /// </summary>
        private double _Igv = BlConfiguracion.GIgv;
        #endregion

        #region Propiedades
        /// <summary>
        /// The other warehouse of a transfer. When it is not empty, RegistrarNotaSalida and
        /// RegistrarNotaSalida2 create a matching entry movement in that warehouse after the exit
        /// lines.
        /// </summary>
        public string CodAlmacenOriDest { get; set; }

        public string CodDocumento { get; set; }

        public string CodigoAlmacen
        {
            get { return _CodigoAlmacen; }
            set
            {
                // Only the empty string is rejected; null passes this check. The transfer branches
                // assign CodAlmacenOriDest to a new instance's CodigoAlmacen, which is why they
                // first test that value against "".
                if (value == "")
                {
                    throw new ArgumentException("Debe Haber Seleccionado o Ingresado el Almacén donde se realiza la operación");
                }
                _CodigoAlmacen = value;
            }
        }

        /// <summary>
        /// Identifies the header row. The transaction methods overwrite it with the value
        /// addMovimiento returns. The annul, state, guide and invoice methods send it to pick the
        /// movement they change.
        /// </summary>
        public string CodigoMovimiento2 { get; set; }

        /// <summary>
        /// On a destination instance it holds the source movement's code. After a successful
        /// transfer, the source instance overwrites it with the destination movement's code.
        /// </summary>
        public string CodigoMovimientoOrigen { get; set; }

        public string CodigoVenta { get; set; }

        public string CodOrden { get; set; }

        public string CodProyecto { get; set; }

        public string ConFactura { get; set; }

        public string EncargadoEntrega { get; set; }

        public string Estado { get; set; }

        public string EstadoMovimiento { get; set; }

        public string Facturado { get; set; }

        public DateTime FechaModificacion { get; set; }

        public DateTime FechaOperacion { get; set; }

        public DateTime FechaRegistro { get; set; }

        public int IdCausaMovimiento { get; set; }

        public int IdCliente { get; set; }

        public int IdEmpleado { get; set; }

        public int IdFacturaCompra { get; set; }

        public int IdLote { get; set; }

        public int IdMoneda { get; set; }

        public int IdPedidoAlmacen { get; set; }

        public int IdProveedor { get; set; }

        public double Igv
        {
            get { return _Igv; }
            set { _Igv = value; }
        }

        public string IncIgv
        {
            get { return _IncIgv; }
            set { _IncIgv = value; }
        }

        public string MessageErrorConnection
        {
            // Concatenates the data layer's general connection message with the last transaction
            // message. The result can carry both a connection error and a step code such as #RS01
            // or #DVA007.
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }

        public string NroDoc { get; set; }

        public string NroDocRef { get; set; }

        public string NroGuia { get; set; }

        public string Observacion { get; set; }

        public string Responsable { get; set; }

        public string SerieDoc { get; set; }

        public string SerieDocRef { get; set; }

        public string SerieGuia { get; set; }

        public double TipoCambio
        {
            get { return _TipoCambio; }
            set { _TipoCambio = value; }
        }

        public string TipoMovimiento { get; set; }

        public double Total { get; set; }
        /// <summary>
        /// Sent by the non-transactional addMovimiento, and by FillMovimientosAlmacen as a filter.
        /// The transactional addMovimiento overload does not include it in its array.
        /// </summary>
        public string ESTADOENTREGA { get; set; }
        #endregion

        #region Constructores
       
        /// <summary>
        /// Takes no arguments. Defaults come from the field initializers, which read
        /// BlConfiguracion at this point.
        /// </summary>
        public BlMovimiento2()
        { }
        #endregion

        #region Metodos

        /// <summary>
        /// Agregar un nuevo movimiento
        /// </summary>
        /// <returns></returns>
        public string addMovimiento()
        {
            // Uses a new AccesoDatos with no StartTransaccion call, so this insert is not tied to
            // any other step. The overload that takes an AccesoDatos is the one the transaction
            // methods use.
            AccesoDatos ad = new AccesoDatos();
            // Values are positional, so this order must match the parameters of spAddMovimiento2.
            // _Igv is read through its field, which holds the same value the Igv getter returns.
            object[] pParametros = { CodigoMovimiento2, TipoMovimiento, CodigoAlmacen, FechaOperacion, FechaRegistro, FechaModificacion, Responsable, Estado, EstadoMovimiento, CodDocumento, NroDoc, SerieDoc, EncargadoEntrega, CodAlmacenOriDest, Observacion, IdEmpleado, CodigoVenta, IdCausaMovimiento, CodigoMovimientoOrigen, IdCliente, IdPedidoAlmacen, CodOrden, IdLote, SerieDocRef, NroDocRef, SerieGuia, NroGuia, IdProveedor, ConFactura, IdFacturaCompra, IdMoneda, TipoCambio, IncIgv, _Igv, CodProyecto, Total, ESTADOENTREGA};
            // Returns the procedure's output string. Callers in this class treat an empty or null
            // result as failure and any other value as the new movement code.
            return ad.ExecuteQueryOuputString("spAddMovimiento2", pParametros);
        }

        /// <summary>
        /// Buscar los movimientos
        /// </summary>
        /// <returns></returns>
        public DataTable FillMovimientosAlmacen(DateTime pDesde, DateTime pHasta, int causa)
        {
            AccesoDatos ad = new AccesoDatos();
            // CodigoAlmacen, ESTADOENTREGA and TipoMovimiento are taken from the instance, so set
            // them before calling. The date range and causa come from the arguments, with causa
            // sent last.
            object[] pParametros = { CodigoAlmacen, ESTADOENTREGA, pDesde, pHasta, TipoMovimiento, causa };
            return ad.ExecuteQueryData("spFillMovimientosAlmacen", pParametros);
        }

        /// <summary>
        /// Se entrega dentro de una Transacción
        /// </summary>
        /// <param name="objAd"></param>
        /// <returns></returns>
        public string addMovimiento(AccesoDatos objAd)
        {
            // Same ordered values as the other overload up to Total, without the trailing
            // ESTADOENTREGA. When a parameter is added to spAddMovimiento2, both arrays need it in
            // the same position.
            object[] pParametros = { CodigoMovimiento2, TipoMovimiento, CodigoAlmacen, FechaOperacion, FechaRegistro, FechaModificacion, Responsable, Estado, EstadoMovimiento, CodDocumento, NroDoc, SerieDoc, EncargadoEntrega, CodAlmacenOriDest, Observacion, IdEmpleado, CodigoVenta, IdCausaMovimiento, CodigoMovimientoOrigen, IdCliente, IdPedidoAlmacen, CodOrden, IdLote, SerieDocRef, NroDocRef, SerieGuia, NroGuia, IdProveedor, ConFactura, IdFacturaCompra, IdMoneda, TipoCambio, IncIgv, _Igv, CodProyecto, Total };
            // Runs on the caller's transaction, so the new header is rolled back if that caller
            // later aborts.
            return objAd.ExecuteQueryOutputTransactionString("spAddMovimiento2", pParametros);
        }
        #endregion

        #region probando traspaso
        /// <summary>
        /// Passes the two arguments straight to the traspasodatos procedure and returns its rows.
        /// No instance property is read.
        /// </summary>
        public DataTable insertdatosMovimiento(string id, string nome)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { id, nome };
            return ad.ExecuteQueryData("traspasodatos", pParametros);
        }
        /// <summary>
        /// Sends id and codigou to traspasodatos2 on a fresh connection and returns the output
        /// string from the data layer.
        /// </summary>
        public string insertDatosentrada(string id, string codigou)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { id, codigou };
            return ad.ExecuteQueryOuputString("traspasodatos2", pParametros);
        }
        /// <summary>
        /// Sends only the given id to UPDATEMOVIMIENTO2, outside any transaction, and returns the
        /// output string.
        /// </summary>
        public string ACTUALIZAMOVIMIENTO2(string id)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { id };
            return ad.ExecuteQueryOuputString("UPDATEMOVIMIENTO2", pParametros);
        }
        /// <summary>
        /// Passes the given movement code, not CodigoMovimiento2, to the eliminar procedure on its
        /// own connection.
        /// </summary>
        public string eliminar(string codigomovimiento2)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { codigomovimiento2 };
            return ad.ExecuteQueryOuputString("eliminar", pParametros);
        }
        /// <summary>
        /// Runs spUpdateEstadoMovimiento2 through ExecuteQueryData with both values taken from the
        /// arguments. updateEstadoMovimiento, by contrast, takes them from the CodigoMovimiento2
        /// and EstadoMovimiento properties.
        /// </summary>
        public DataTable actualizarentrada2(string id, string estado)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { id, estado };
            return ad.ExecuteQueryData("spUpdateEstadoMovimiento2", pParametros);
        }
        #endregion

        #region Transacciones
        /// <summary>
        /// Registers an exit note, and for transfers the destination entry, inside one transaction.
        /// It returns the result of the last detail or transfer step, or 0 on any failure. A 0
        /// result means every insert made here was rolled back.
        /// </summary>
        public int RegistrarNotaSalida(List<BlSalida> lista, bool IsSalidaLote)
        {
            int i = 0;
            AccesoDatos ad = new AccesoDatos();
            // StartTransaccion runs before the try. An exception thrown by it reaches the caller
            // directly and leaves _MensajeErrorTransaction unchanged.
            ad.StartTransaccion();

            try
            {
                CodigoMovimiento2 = addMovimiento(ad);
                // Both null and empty mean the header insert failed. The detail loop is then
                // skipped, and i is forced to 0 so the abort path runs.
                if (CodigoMovimiento2 != "" && CodigoMovimiento2 != null)
                {

                    for (int z = 0; z < lista.Count; z++)
                    {
                        // Each line is stamped with the header code just created before it is
                        // inserted on the same transaction.
                        lista[z].CodigoMovimiento = CodigoMovimiento2;
                        // IsSalidaLote selects AddSalidaLote. Otherwise AddSalidaPeps is called
                        // with FlagLogico.SI as its third argument.
                        if (IsSalidaLote)
                        {
                            i = lista[z].AddSalidaLote(ad, CodigoAlmacen);
                        }
                        else
                        {
                            i = lista[z].AddSalidaPeps(ad, CodigoAlmacen, FlagLogico.SI);
                        }

                        // The first failing line stops the loop and leaves i at 0. That skips the
                        // transfer block below and aborts everything inserted so far.
                        if (i == 0)
                        {
                            _MensajeErrorTransaction = "#RS02 : No se pudo crear la Salida del Producto : " + lista[z].CodigoProducto;
                            break;
                        }

                    }

                    // The transfer runs only for a non-empty destination and when every line
                    // succeeded. An empty list also passes, so a header-only transfer still gets
                    // its destination entry. Example: destination "A02" with three lines each
                    // returning 1 enters this block; if the second line returns 0, it does not.
                    if (CodAlmacenOriDest != "" && (i != 0 || lista.Count == 0))
                    {
                        // Mirror movement: the two warehouse codes are swapped, the type becomes
                        // Entrada, and the source code goes into CodigoMovimientoOrigen.
                        // FechaRegistro is set to today rather than copied from the source.
                        BlMovimiento bmov = new BlMovimiento
                        {
                            CodAlmacenOriDest = CodigoAlmacen,
                            CodigoAlmacen = CodAlmacenOriDest,
                            TipoMovimiento = FlagTipoMovimiento.Entrada,
                            CodigoMovimientoOrigen = CodigoMovimiento2,
                            CodigoMovimiento = "",
                            EncargadoEntrega = "",
                            Estado = FlagEstado.Habilitado,
                            EstadoMovimiento = FlagEstadoMovimiento.Listo,
                            FechaModificacion = FechaModificacion,
                            FechaOperacion = FechaOperacion,
                            FechaRegistro = DateTime.Today,
                            CodDocumento = CodDocumento,
                            IdEmpleado = IdEmpleado,
                            NroDoc = NroDoc,
                            Observacion = Observacion,
                            Responsable = Responsable,
                            SerieDoc = SerieDoc,
                            IdCausaMovimiento = IdCausaMovimiento,
                            CodigoVenta = CodigoVenta,
                            IdCliente = IdCliente,
                            IdPedidoAlmacen = IdPedidoAlmacen,
                            CodOrden = CodOrden,
                            ConFactura = ConFactura,
                            SerieDocRef = SerieDocRef,
                            NroDocRef = NroDocRef,
                            SerieGuia = SerieGuia,
                            NroGuia = NroGuia,
                            IdProveedor = IdProveedor,
                            IdLote = IdLote
                        };
                        // Inserted on the same transaction as the exit, so any later failure
                        // removes both headers.
                        bmov.CodigoMovimiento = bmov.addMovimiento(ad);
                        if (bmov.CodigoMovimiento != "" && bmov.CodigoMovimiento != null)
                        {
                            // spAddEntradasPorTraslado receives the destination code and the
                            // source code. Its result replaces i and so decides whether the whole
                            // transfer commits.
                            i = bmov.spAddEntradasPorTraslado(ad);
                            if (i == 0)
                            {
                                _MensajeErrorTransaction = "#RS04 : No se pudo crear las entradas por traslado : ";
                            }
                            else
                            {
                                // After success, the source instance's CodigoMovimientoOrigen
                                // holds the destination entry's code, not an origin code.
                                CodigoMovimientoOrigen = bmov.CodigoMovimiento;
                            }
                        }
                        else
                        {
                            _MensajeErrorTransaction = "#RS03 : No se pudo Registrar el movimiento de destino";
                            i = 0;
                        }
                    }

                }
                else
                {
                    _MensajeErrorTransaction = "#RS01 : No se pudo Registrar el movimiento";
                    i = 0;
                }
            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                i = 0;
            }
            // This is the single commit-or-abort decision. With an empty list and an empty
            // CodAlmacenOriDest, i is still 0 from its initial value, so the header is rolled back
            // and 0 is returned.
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;

        }

        /// <summary>
        /// Records an inventory adjustment as two headers on one transaction, an Entrada and a
        /// Salida, both built from the same property values. Exit lines go to the Salida header
        /// through AddSalidaPeps with FlagLogico.NO, and entry lines go to the Entrada header
        /// through addEntrada.
        /// </summary>
        public int AjustarMovimientos(List<BlSalida> listaSalida, List<BlEntrada2> listaEntrada)
        {
            int i = 0;
            AccesoDatos ad = new AccesoDatos();
            try
            {
                // Unlike RegistrarNotaSalida, the transaction starts inside the try, so an
                // exception from StartTransaccion is caught. The abort call below then runs for
                // it.
                ad.StartTransaccion();

                // TipoMovimiento is switched on the instance before each insert, so after the call
                // it is left as Salida.
                TipoMovimiento = FlagTipoMovimiento.Entrada;
                string CodigoEntrada = addMovimiento(ad);// Registramos el Movimiento de Entrada si es positivo
                if (CodigoEntrada != "" && CodigoEntrada != null)
                {
                    TipoMovimiento = FlagTipoMovimiento.Salida;
                    string CodigoSalida = addMovimiento(ad); // Registramos el Movimiento de Salida , si es negativo
                    if (CodigoSalida != "" && CodigoSalida != null)
                    {
                        // Starting at 1 means two empty lists still commit both headers. Each line
                        // then overwrites i.
                        i = 1;
                        for (int z = 0; z < listaSalida.Count; z++)
                        {
                            listaSalida[z].CodigoMovimiento = CodigoSalida;
                            i = listaSalida[z].AddSalidaPeps(ad, CodigoAlmacen, FlagLogico.NO);
                            if (i == 0) // si sale mal que sea el mismo valor de i al final
                            {
                                _MensajeErrorTransaction = "#RSC2 : No se pudo Crear la salida del Producto : " + listaSalida[z].CodigoProducto;
                                break;
                            }
                        }
                        // Entry lines are inserted only if every exit line succeeded, so exits are
                        // always processed first.
                        if (i != 0)
                        {
                            for (int z = 0; z < listaEntrada.Count; z++)
                            {
                                listaEntrada[z].CodigoMovimiento2 = CodigoEntrada;
                                i = listaEntrada[z].addEntrada(ad, CodigoAlmacen);
                                if (i == 0)
                                {
                                    _MensajeErrorTransaction = "#RSC2.2 : No se pudo Crear la entrada del Producto : " + listaEntrada[z].CodigoProducto;
                                    break;
                                }
                            }
                        }

                    }
                    else
                    {
                        // i is still 0 here, so the Entrada header already inserted is aborted
                        // along with everything else.
                        _MensajeErrorTransaction = ", Transacción#01 : No se pudo Registrar el Movimiento de Salida";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = ", Transacción#01 : No se pudo Registrar el Movimiento de entrada";
                }

            }
            catch (Exception ex)
            {
                // The ", Error : " prefix makes the text read as a continuation of the general
                // message in MessageErrorConnection.
                _MensajeErrorTransaction = ", Error : " + ex.Message;
                i = 0;
            }
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;
        }

        /// <summary>
        /// Cancels a dispatch on one transaction. It runs spAnularMovimiento for CodigoMovimiento2,
        /// then sets DespachoAlmacen to NO on the sale identified by CodigoVenta. Both properties
        /// must be set before calling.
        /// </summary>
        public int AnularDespacho()
        {
            // The initial 1 is always replaced by the AnularMovimiento result before it is tested.
            int i = 1;
            AccesoDatos ad = new AccesoDatos();
            try
            {
                ad.StartTransaccion();
                i = AnularMovimiento(ad);
                if (i != 0)
                {
                    // The sale is identified only by CodigoVenta. DespachoAlmacen NO is the
                    // opposite of the SI that DespacharVentaAlmacen writes.
                    BlVenta venta = new BlVenta { CodigoVenta = CodigoVenta, DespachoAlmacen = FlagLogico.NO };
                    i = venta.UpdateDespachoAlmacenVenta(ad);
                    if (i == 0)
                    {
                        // i is already 0 here, so the annulment above is rolled back together with
                        // the failed sale update.
                        _MensajeErrorTransaction = "#AD02 : No se pudo actualizar el estado del despacho de Almacen en la venta";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "#AD01 : No se pudo cambiar el estado del Movimiento";
                    i = 0;
                }

            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                i = 0;
            }

            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }

            return i;
        }

        /// <summary>
        /// Joins the caller's transaction and returns the data layer's result for
        /// spAnularMovimiento. Every caller in this class treats 0 as failure.
        /// </summary>
        public int AnularMovimiento(AccesoDatos objAd)
        {
            object[] pParametros = { CodigoMovimiento2 };
            return objAd.ExecuteQueryTransaction("spAnularMovimiento", pParametros);
        }
        /// <summary>
        /// Annuls CodigoMovimiento2 and then applies a compensating stock change for each detail
        /// row in CodigoAlmacen. Rows must have CODIGO and CANTIDAD columns.
        /// </summary>
        public int AnularMovimiento(DataTable dtDetalle, bool EsEntrada)
        {
            int i = 1;
            AccesoDatos ad = new AccesoDatos();
            try
            {
                ad.StartTransaccion();
                i = AnularMovimiento(ad);
                if (i != 0) // Ejecutar el trigger de descuento de Stock
                {

                    // An empty table leaves i at the annul result, so the annulment alone is
                    // committed.
                    for (int j = 0; j < dtDetalle.Rows.Count; j++)
                    {
                        BlProductoAlmacen ps = new BlProductoAlmacen { CodigoProducto = dtDetalle.Rows[j]["CODIGO"].ToString(), CodigoAlmacen = CodigoAlmacen };

                        // The sign undoes the movement: an entry's quantity is sent negative and
                        // an exit's positive. Example: CANTIDAD 5 gives Stock -5 when EsEntrada is
                        // true and +5 otherwise.
                        if (EsEntrada)
                        {
                            // Concatenating with "" turns DBNull into an empty string.
                            // double.Parse then throws, the catch sets i to 0, and the whole
                            // annulment aborts.
                            ps.Stock = -double.Parse(dtDetalle.Rows[j]["CANTIDAD"] + "");
                        }
                        else
                        {
                            ps.Stock = double.Parse(dtDetalle.Rows[j]["CANTIDAD"] + "");
                        }

                        i = ps.addProductoAlmacen(ad);


                        if (i == 0)
                        {
                            _MensajeErrorTransaction = ", Transacción#AVD1 : No se pudo actualizar el Stock del Producto" + ps.CodigoProducto;
                            break;
                        }

                    }
                }
                else
                {
                    // i is already 0 from AnularMovimiento in this branch, so the abort path runs
                    // without resetting it.
                    _MensajeErrorTransaction = ", Transacción#AVD3 : No se pudo anular el movimiento de Almacén";
                }
            }
            catch (Exception ex)
            {
                i = 0;
                _MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;
        }

        /// <summary>
        /// Joins the caller's transaction. It identifies movements by CodigoVenta, sends FlagSalida
        /// first, and uses the output-returning data-layer call rather than
        /// ExecuteQueryTransaction.
        /// </summary>
        public int AnularMovimientoPorCodigoVenta(AccesoDatos objAd, int FlagSalida)
        {
            object[] pParametros = { FlagSalida, CodigoVenta };
            return objAd.ExecuteQueryOutputTransaction("spAnularMovimientoPorCodigoVenta", pParametros);
        }

        /// <summary>
        /// Dispatches a sale from CodigoAlmacen on one transaction. It inserts the header, sets the
        /// sale's DespachoAlmacen to SI, then adds one PEPS exit per detail row. Rows must have
        /// Cantidad, PVenta and CodigoProducto columns.
        /// </summary>
        public int DespacharVentaAlmacen(DataTable dtDetalle)
        {
            int i = 1;
            AccesoDatos ad = new AccesoDatos();
            try
            {
                ad.StartTransaccion();
                CodigoMovimiento2 = addMovimiento(ad);
                // Only an empty string leads to the #DVA007 branch; a null result goes on to the
                // sale update.
                if (CodigoMovimiento2 != "")
                {
                    BlVenta venta = new BlVenta
                    {
                        CodigoVenta = CodigoVenta,
                        DespachoAlmacen = FlagLogico.SI
                    };
                    i = venta.UpdateDespachoAlmacenVenta(ad);
                    if (i == 0)
                    {
                        _MensajeErrorTransaction = "#DVA008 : No se pudo Actualizar el estado de la venta ";
                    }
                    else
                    {
                        // A single BlSalida is reused for every row. Each pass overwrites its
                        // quantity, movement code, price and product code before AddSalidaPeps.
                        BlSalida salida = new BlSalida();
                        for (int j = 0; j < dtDetalle.Rows.Count; j++)
                        {

                            // double.Parse uses the current culture. A value written with a
                            // different decimal separator throws, and the catch aborts the whole
                            // dispatch.
                            salida.Cantidad = double.Parse(dtDetalle.Rows[j]["Cantidad"].ToString());
                            salida.CodigoMovimiento = CodigoMovimiento2;
                            salida.PVenta = double.Parse(dtDetalle.Rows[j]["PVenta"].ToString());
                            salida.CodigoProducto = dtDetalle.Rows[j]["CodigoProducto"].ToString();
                            i = salida.AddSalidaPeps(ad, CodigoAlmacen, FlagLogico.SI);
                            if (i == 0)
                            {
                                _MensajeErrorTransaction = "#DVA002 : No se pudo registrar la salida del producto " + salida.CodigoProducto;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "#DVA007 : No se pudo crear el registro del movimiento";
                    i = 0;
                }
            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                i = 0;
            }
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;
        }

        /// <summary>
        /// Filters by CodigoAlmacen and the date range, in that parameter order.
        /// </summary>
        public DataTable FillDespachoVentas(DateTime pDesde, DateTime pHasta)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoAlmacen, pDesde, pHasta };
            return ad.ExecuteQueryData("spFillDespachoVentas", pParametros);
        }

        /// <summary>
        /// The search text is the only parameter; no instance property is read.
        /// </summary>
        public DataTable fillMovimiento(string textoBuscar)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { textoBuscar };
            return ad.ExecuteQueryData("spFillMovimiento", pParametros);
        }

        /// <summary>
        /// Buscar los movimientos
        /// </summary>
        /// <returns></returns>
        public DataTable FillMovimientosAlmacen2(DateTime pDesde, DateTime pHasta, int causa)
        {
            // Same filters as FillMovimientosAlmacen without ESTADOENTREGA, sent to
            // spFillMovimientosAlmacen2.
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoAlmacen, pDesde, pHasta, TipoMovimiento, causa };
            return ad.ExecuteQueryData("spFillMovimientosAlmacen2", pParametros);
        }

        /// <summary>
        /// Uses the parameterless ExecuteQueryData overload, so there is no filter at all.
        /// </summary>
        public DataTable getAllMovimiento()
        {
            AccesoDatos ad = new AccesoDatos();
            return ad.ExecuteQueryData("spGetAllMovimiento");
        }

        /// <summary>
        /// Date range only, with no warehouse filter.
        /// </summary>
        public DataTable GetColumnasCompras(DateTime desde, DateTime hasta)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { desde, hasta };
            return ad.ExecuteQueryData("spGetColumnasCompras", pParametros);
        }

        /// <summary>
        /// Keyed only by CodigoVenta's sibling CodigoMovimiento2, so set that property before
        /// calling.
        /// </summary>
        public DataTable GetEstadoMovimiento()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoMovimiento2 };
            return ad.ExecuteQueryData("spGetEstadoMovimiento", pParametros);
        }

        /// <summary>
        /// Sends TipoMovimiento before CodigoAlmacen, the opposite order from
        /// getMovimientosPorAlmacen.
        /// </summary>
        public DataTable GetMovimientoAbierto()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { TipoMovimiento, CodigoAlmacen };
            return ad.ExecuteQueryData("spGetMovimientoAbierto", pParametros);
        }

        /// <summary>
        /// Reads by CodigoMovimiento2 and returns whatever rows spGetMovimientoDestino yields for
        /// it.
        /// </summary>
        public DataTable GetMovimientoDestino()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoMovimiento2 };
            return ad.ExecuteQueryData("spGetMovimientoDestino", pParametros);
        }

        /// <summary>
        /// All three filters come from the instance properties, so unset strings are sent as they
        /// stand.
        /// </summary>
        public DataTable getMovimientosPorAlmacen()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoAlmacen, TipoMovimiento, EstadoMovimiento };
            return ad.ExecuteQueryData("spGetMovimientosPorAlmacen", pParametros);
        }

        /// <summary>
        /// Sends the code and type to spGetNotaAlmacen2.
        /// </summary>
        public DataTable GetNotaAlmacen()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoMovimiento2, TipoMovimiento };
            return ad.ExecuteQueryData("spGetNotaAlmacen2", pParametros);
        }

        /// <summary>
        /// Keyed only by CodigoVenta.
        /// </summary>
        public DataTable GetSalidasPorVenta()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoVenta };
            return ad.ExecuteQueryData("spGetSalidasPorVenta", pParametros);
        }

        /// <summary>
        /// Date range only, like GetColumnasCompras.
        /// </summary>
        public DataTable GetVentasColumns(DateTime desde, DateTime hasta)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { desde, hasta };
            return ad.ExecuteQueryData("spGetVentasColumns", pParametros);
        }

        /// <summary>
        /// Registra Soles de Inicio para cierres manuales
        /// </summary>
        /// <param name="listaEntrada"></param>
        /// <returns></returns>
        public int ImportAddStockAlm(List<BlEntrada2> listaEntrada)
        {
            // i starts at 0 and is set only by entry lines, so an empty list aborts the header
            // even though it was inserted. Example: two lines each returning 1 commit; an empty
            // list returns 0.
            int i = 0;
            AccesoDatos ad = new AccesoDatos();
            try
            {
                ad.StartTransaccion();

                // Forces Entrada regardless of what the caller set, and leaves it set afterwards.
                TipoMovimiento = FlagTipoMovimiento.Entrada;
                CodigoMovimiento2 = addMovimiento(ad);// Registramos el Movimiento de Entrada si es positivo
                if (CodigoMovimiento2 != "" && CodigoMovimiento2 != null)
                {

                    for (int z = 0; z < listaEntrada.Count; z++)
                    {
                        listaEntrada[z].CodigoMovimiento2 = CodigoMovimiento2;
                        i = listaEntrada[z].addEntrada(ad, CodigoAlmacen);
                        if (i == 0)
                        {
                            // Reuses the #RSC2.2 code from AjustarMovimientos, so the code alone
                            // does not show which method failed.
                            _MensajeErrorTransaction = "#RSC2.2 : No se pudo Crear la entrada del Producto : " + listaEntrada[z].CodigoProducto;
                            break;
                        }
                    }
                }
                else
                {
                    // i is still 0, so the header insert attempt is aborted.
                    _MensajeErrorTransaction = ", Transacción#01 : No se pudo Registrar el Movimiento de entrada";
                }
            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ", Error : " + ex.Message;
                i = 0;
            }
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;
        }

        /// <summary>
        /// Sends the dates first, then CodigoAlmacen. KardexAgrupDeta and KardexDetallado use the
        /// same order.
        /// </summary>
        public DataTable KardexAgrupado(DateTime desde, DateTime hasta)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { desde, hasta, CodigoAlmacen };
            return ad.ExecuteQueryData("spKardexAgrupado", pParametros);
        }

        /// <summary>
        /// Sends only the dates, with no warehouse filter.
        /// </summary>
        public DataTable KardexAgrupColumnasCompras(DateTime desde, DateTime hasta)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { desde, hasta };
            return ad.ExecuteQueryData("spKardexAgrupColumnasCompras", pParametros);
        }

        public DataTable KardexAgrupDeta(DateTime desde, DateTime hasta)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { desde, hasta, CodigoAlmacen };
            return ad.ExecuteQueryData("spKardexAgrupDeta", pParametros);
        }

        public DataTable KardexDetallado(DateTime desde, DateTime hasta)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { desde, hasta, CodigoAlmacen };
            return ad.ExecuteQueryData("spKardexDetallado", pParametros);
        }

        /// <summary>
        /// Only CodigoAlmacen is sent.
        /// </summary>
        public DataTable Mermas()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoAlmacen };
            return ad.ExecuteQueryData("spMermas", pParametros);
        }

        /// <summary>
        /// Entry-note counterpart of the exit flow: one header, then one addEntrada per line on one
        /// transaction, with no transfer handling. An empty list leaves i at 0 and aborts.
        /// </summary>
        public int RegistrarNotaIngreso2(List<BlEntrada2> lista)
        {
            int i = 0;

            AccesoDatos ad = new AccesoDatos();
            // StartTransaccion runs before the try, as in RegistrarNotaSalida.
            ad.StartTransaccion();

            try
            {
                CodigoMovimiento2 = addMovimiento(ad);
                if (CodigoMovimiento2 != "" && CodigoMovimiento2 != null)
                {

                    for (int z = 0; z < lista.Count; z++)
                    {
                        lista[z].CodigoMovimiento2 = CodigoMovimiento2;
                        i = lista[z].addEntrada(ad, CodigoAlmacen);

                        if (i == 0)
                        {
                            _MensajeErrorTransaction = "#RS02 : No se pudo crear la entrada del Producto : " + lista[z].CodigoProducto;
                            break;
                        }

                    }
                }
                else
                {
                    _MensajeErrorTransaction = "#RS01 : No se pudo Actualizar el registro del movimiento";
                    i = 0;
                }

            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                i = 0;
            }
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;
        }

        /// <summary>
        /// Runs inside the caller's transaction and never commits or aborts. The caller must check
        /// the return value and decide what to do with objAd. Its #NI codes distinguish its
        /// failures from the standalone overload's.
        /// </summary>
        public int RegistrarNotaIngreso2(List<BlEntrada2> lista, AccesoDatos objAd)
        {
            int i = 0;

            CodigoMovimiento2 = addMovimiento(objAd);
            if (CodigoMovimiento2 != "" && CodigoMovimiento2 != null)
            {

                for (int z = 0; z < lista.Count; z++)
                {
                    lista[z].CodigoMovimiento2 = CodigoMovimiento2;
                    i = lista[z].addEntrada(objAd, CodigoAlmacen);

                    if (i == 0)
                    {
                        _MensajeErrorTransaction = "#NI02 : No se pudo crear la entrada del Producto : " + lista[z].CodigoProducto;
                        break;
                    }

                }
            }
            else
            {
                _MensajeErrorTransaction = "#NI01 : No se pudo Actualizar el registro del movimiento";
                i = 0;
            }

            return i;
        }

        /// <summary>
        /// Same flow and return rules as RegistrarNotaSalida. The destination here is another
        /// BlMovimiento2, whose header goes through this class's transactional addMovimiento and
        /// whose code is kept in CodigoMovimiento2.
        /// </summary>
        public int RegistrarNotaSalida2(List<BlSalida> lista, bool IsSalidaLote)
        {
            int i = 0;
            AccesoDatos ad = new AccesoDatos();
            ad.StartTransaccion();

            try
            {
                CodigoMovimiento2 = addMovimiento(ad);
                if (CodigoMovimiento2 != "" && CodigoMovimiento2 != null)
                {

                    for (int z = 0; z < lista.Count; z++)
                    {
                        lista[z].CodigoMovimiento = CodigoMovimiento2;
                        if (IsSalidaLote)
                        {
                            i = lista[z].AddSalidaLote(ad, CodigoAlmacen);
                        }
                        else
                        {
                            i = lista[z].AddSalidaPeps(ad, CodigoAlmacen, FlagLogico.SI);
                        }

                        if (i == 0)
                        {
                            _MensajeErrorTransaction = "#RS02 : No se pudo crear la Salida del Producto : " + lista[z].CodigoProducto;
                            break;
                        }

                    }

                    if (CodAlmacenOriDest != "" && (i != 0 || lista.Count == 0))
                    {
                        // CodigoAlmacen receives CodAlmacenOriDest through the setter above. The
                        // enclosing check guarantees it is not "", so the setter's
                        // ArgumentException is not raised for it.
                        BlMovimiento2 bmov = new BlMovimiento2
                        {
                            CodAlmacenOriDest = CodigoAlmacen,
                            CodigoAlmacen = CodAlmacenOriDest,
                            TipoMovimiento = FlagTipoMovimiento.Entrada,
                            CodigoMovimientoOrigen = CodigoMovimiento2,
                            CodigoMovimiento2 = "",
                            EncargadoEntrega = "",
                            Estado = FlagEstado.Habilitado,
                            EstadoMovimiento = FlagEstadoMovimiento.Listo,
                            FechaModificacion = FechaModificacion,
                            FechaOperacion = FechaOperacion,
                            FechaRegistro = DateTime.Today,
                            CodDocumento = CodDocumento,
                            IdEmpleado = IdEmpleado,
                            NroDoc = NroDoc,
                            Observacion = Observacion,
                            Responsable = Responsable,
                            SerieDoc = SerieDoc,
                            IdCausaMovimiento = IdCausaMovimiento,
                            CodigoVenta = CodigoVenta,
                            IdCliente = IdCliente,
                            IdPedidoAlmacen = IdPedidoAlmacen,
                            CodOrden = CodOrden,
                            ConFactura = ConFactura,
                            SerieDocRef = SerieDocRef,
                            NroDocRef = NroDocRef,
                            SerieGuia = SerieGuia,
                            NroGuia = NroGuia,
                            IdProveedor = IdProveedor,
                            IdLote = IdLote
                        };
                        bmov.CodigoMovimiento2 = bmov.addMovimiento(ad);
                        if (bmov.CodigoMovimiento2 != "" && bmov.CodigoMovimiento2 != null)
                        {
                            // Runs on the new instance, so it sends the destination code and the
                            // source code set in the initializer.
                            i = bmov.spAddEntradasPorTraslado(ad);
                            if (i == 0)
                            {
                                _MensajeErrorTransaction = "#RS04 : No se pudo crear las entradas por traslado : ";
                            }
                            else
                            {
                                // The source instance now holds the destination code in
                                // CodigoMovimientoOrigen.
                                CodigoMovimientoOrigen = bmov.CodigoMovimiento2;
                            }
                        }
                        else
                        {
                            _MensajeErrorTransaction = "#RS03 : No se pudo Registrar el movimiento de destino";
                            i = 0;
                        }
                    }

                }
                else
                {
                    _MensajeErrorTransaction = "#RS01 : No se pudo Registrar el movimiento";
                    i = 0;
                }
            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                i = 0;
            }
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;

        }

        /// <summary>
        /// Registrar Salida de Nota
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        public int RegistrarSalidaConsignacion(List<BlSalida> lista)
        {
            // Exit-only registration with PEPS lines and FlagLogico.SI, with no lot or transfer
            // option. As elsewhere, i starts at 0, so an empty list aborts.
            int i = 0;
            AccesoDatos ad = new AccesoDatos();
            ad.StartTransaccion();

            try
            {
                CodigoMovimiento2 = addMovimiento(ad);
                // Only an empty string leads to the #RSC1 branch.
                if (CodigoMovimiento2 != "")
                {

                    for (int z = 0; z < lista.Count; z++)
                    {
                        lista[z].CodigoMovimiento = CodigoMovimiento2;
                        i = lista[z].AddSalidaPeps(ad, CodigoAlmacen, FlagLogico.SI);
                        if (i == 0)
                        {
                            _MensajeErrorTransaction = "#RSC2 : No se pudo Crear la salida del Producto : " + lista[z].CodigoProducto;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = "#RSC1 : No se pudo Crear el registro del movimiento";
                    i = 0;
                }

            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                i = 0;
            }
            if (i != 0)
            {
                ad.ConfirmTransaction();
            }
            else
            {
                ad.AbortTransaction();
            }
            return i;
        }

        /// <summary>
        /// Sends CodigoMovimiento2 and IdFacturaCompra on the caller's transaction, so the link
        /// persists only if that transaction commits.
        /// </summary>
        public int SetFacturaCompra(AccesoDatos objAd)
        {
            object[] pParametros = { CodigoMovimiento2, IdFacturaCompra };
            return objAd.ExecuteQueryTransaction("spSetFacturaCompra", pParametros);
        }

        /// <summary>
        /// Reads both codes from this instance. The transfer branches set CodigoMovimientoOrigen
        /// through the object initializer before calling it.
        /// </summary>
        public int spAddEntradasPorTraslado(AccesoDatos objAd)
        {
            object[] pParametros = { CodigoMovimiento2, CodigoMovimientoOrigen };
            return objAd.ExecuteQueryTransaction("spAddEntradasPorTraslado", pParametros);
        }

        /// <summary>
        /// Only the two dates are sent; no warehouse filter is applied.
        /// </summary>
        public DataTable spGetSaldoStockProdPorCierre(DateTime dtFechaApertura, DateTime dtFechaCierre)
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { dtFechaApertura, dtFechaCierre };
            return ad.ExecuteQueryData("spGetSaldoStockProdPorCierre", pParametros);
        }

        /// <summary>
        /// Solo actualiza el estado del movimiento, más no hace algún calculo
        /// </summary>
        /// <param name="objAd"></param>
        /// <returns></returns>
        public int updateEstadoMovimiento(AccesoDatos objAd)
        {
            // The state change is kept only if the caller commits objAd.
            object[] pParametros = { CodigoMovimiento2, EstadoMovimiento };
            return objAd.ExecuteQueryTransaction("spUpdateEstadoMovimiento", pParametros);
        }
        /// <summary>
        /// Actualiza Estado de la Cabecera del Movimiento
        /// </summary>
        /// <returns></returns>
        public int updateEstadoMovimiento()
        {
            AccesoDatos ad = new AccesoDatos();
            object[] pParametros = { CodigoMovimiento2, EstadoMovimiento };
            // Runs through ExecuteQuery without a transaction, so the change stands on its own.
            return ad.ExecuteQuery("spUpdateEstadoMovimiento", pParametros);
        }

        /// <summary>
        /// Actualiza Guia del movimiento
        /// </summary>
        /// <returns></returns>
        public int updateGuiaMovimiento(AccesoDatos objAd)
        {
            // The guide series and number come from the instance properties and are written on the
            // caller's transaction.
            object[] pParametros = { CodigoMovimiento2, SerieGuia, NroGuia };
            return objAd.ExecuteQueryTransaction("spUpdateGuiaMovimiento", pParametros);
        }

        public DataTable validarComprobanteMovimiento()
        {
            AccesoDatos ad = new AccesoDatos();
            // The order is number, series, then document type. It returns whatever rows the
            // procedure finds for that voucher, so callers can check whether it is already used.
            object[] pParametros = { NroDoc, SerieDoc, CodDocumento };
            return ad.ExecuteQueryData("spValidarComprobanteMovimiento", pParametros);
        }
        #endregion
    }
}
