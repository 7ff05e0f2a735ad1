/*
 * Holds one cash or bank movement and moves it between the application and the database through
 * DataLayer.AccesoDatos, calling named stored procedures with positional parameter arrays built
 * from the instance's properties. Read methods return a DataTable and take their filters mostly
 * from properties that the caller must set first. Several write methods come in pairs: one opens
 * its own AccesoDatos, and the other takes a caller's objAd so it can join a transaction already
 * in progress. The registration and annulment workflows start a transaction, chain an operation
 * insert or annulment with updates on sales, credit notes, customer credits or purchase invoices,
 * and commit only if every step returned nonzero. On failure they leave a message in a private
 * field that MessageErrorConnection exposes.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BusinessLayer
{
    /// <summary>
    /// Write methods return an int where 0 means failure and any other value means success; for
    /// inserts the nonzero value is what callers take as the new operation id. After a 0, read
    /// MessageErrorConnection for the step that failed.
    /// </summary>
    public class BlOperaciones
    {
        #region propiedades

        /// <summary>
        /// Si afecta o no la caja
        /// </summary>
        public string AfectaCaja { get; set; }

        /// <summary>
        /// The backing field starts from BlConfiguracion.CCodigoAlmacen when the instance is
        /// created, so a new operation belongs to the configured warehouse unless the caller
        /// overrides it. Several list queries and both insert and update send this value.
        /// </summary>
        public string CodEstablecimiento
        {
            get { return _CodEstablecimiento; }
            set { _CodEstablecimiento = value; }
        }

        /// <summary>
        /// Used as a filter by GetOperacionesPorFichaGasto and as the ficha that
        /// ProcesarItemsFichaGasto marks as sent after all its items succeed.
        /// </summary>
        public string CodFichaGasto
        {
            get { return _CodFichaGasto; }
            set { _CodFichaGasto = value; }
        }

        /// <summary>
        /// Besides being sent as its own parameter, this value is what CodSubTipo returns when no
        /// subtype has been set.
        /// </summary>
        public string CodigoTipoOperacion { get; set; }

        public string CodigoVenta { get; set; }

        public string CodNotaCredito { get; set; }

        public string CodOpeTrans
        {
            get { return _CodOpeTrans; }
            set { _CodOpeTrans = value; }
        }


        public string CodProyecto
        {
            get { return _CodProyecto; }
            set { _CodProyecto = value; }
        }

        /// <summary>
        /// Falls back to CodigoTipoOperacion only when the stored value is exactly the empty
        /// string. Example: with CodigoTipoOperacion "X1" and no subtype set, the getter returns
        /// "X1"; after setting CodSubTipo to "S2" it returns "S2". Assigning null makes the getter
        /// return null, because null is not equal to "".
        /// </summary>
        public string CodSubTipo
        {
            get { return _CodSubTipo != "" ? _CodSubTipo : CodigoTipoOperacion; }
            set { _CodSubTipo = value; }
        }
        /// <summary>
        /// Concepto
        /// </summary>
        public string Concepto { get; set; }

        /// <summary>
        /// Documento de pago
        /// </summary>
        public string Documento { get; set; }

        /// <summary>
        /// Estado
        /// </summary>
        public string Estado { get; set; }

        /// <summary>
        /// Fecha de modificación
        /// </summary>
        public DateTime FechaModificacion { get; set; }

        /// <summary>
        /// Fecha de la Operación
        /// </summary>
        public DateTime FechaOperacion { get; set; }

        /// <summary>
        /// Fecha de registro
        /// </summary>
        public DateTime FechaRegistro { get; set; }

        /// <summary>
        /// IdCajaBanco
        /// </summary>
        public int IdCajaBanco { get; set; }

        /// <summary>
        /// IdCajaBanco de destino
        /// </summary>
        public int IdCajaBancoDest { get; set; }

        /// <summary>
        /// IdCajaChica
        /// </summary>
        public int IdCajaChica { get; set; }

        /// <summary>
        /// Like the other plain Id properties, it defaults to 0 and is only sent as a parameter by
        /// addOperaciones and updateOperaciones.
        /// </summary>
        public int IdCotizacion { get; set; }

        public int IdDeudorAcreedor { get; set; }

        public int IdFacturaCompra { get; set; }

        /// <summary>
        /// Id de la forma de Pago
        /// </summary>
        public int IdFormaPago { get; set; }

        /// <summary>
        /// Sent with every insert and update, and paired with IdOperacion by UpdateOperacionIdLetra
        /// to link an existing operation to a letra.
        /// </summary>
        public int IdLetra { get; set; }

        public int IdMoneda { get; set; }

        /// <summary>
        /// Operacion
        /// </summary>
        public int IdOperacion { get; set; }

        public int IdPersonal { get; set; }

        /// <summary>
        /// IdProveedor
        /// </summary>
        public int IdProveedor { get; set; }

        /// <summary>
        /// Id de Tipo de Tarjeta
        /// </summary>
        public int IdTipoTarjeta { get; set; }

        /// <summary>
        /// Read-only: joins the data layer's general connection message with the text left by the
        /// last failed workflow in this instance. Before any failure the private part is null, and
        /// concatenating null adds nothing, so only the general message shows.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }

        }

        /// <summary>
        /// Monto de la operación
        /// </summary>
        public double Monto
        {
            get { return _Monto; }
            set { _Monto = value; }
        }

        /// <summary>
        /// Returns the stored value when it is nonzero, otherwise falls back to Monto. Example:
        /// Monto 150 and MontoTc never set gives 150; setting MontoTc to 155 gives 155. Setting it
        /// back to 0 restores the fallback.
        /// </summary>
        public double MontoTc
        {
            get { return _MontoTc == 0 ? _Monto : _MontoTc; }
            set { _MontoTc = value; }
        }

        public string NroOperacion
        {
            get { return _NroOperacion; }
            set { _NroOperacion = value; }
        }


        public string NroTarjeta
        {
            get { return _NroTarjeta; }
            set { _NroTarjeta = value; }
        }

        /// <summary>
        /// Compared against Monto in the list overload of RegistrarPagoProveedor to decide whether
        /// the purchase invoice is fully paid.
        /// </summary>
        public double Pagado { get; set; }

        public string Responsable { get; set; }

        /// <summary>
        /// Tipo de operacion : Entrada o Salida
        /// </summary>        
        public string Tipo { get; set; }

        /// <summary>
        /// The setter turns 0 into 1, and the field also starts at 1, so the value sent to the
        /// database is never 0. Example: assigning 0 stores 1; assigning 3.75 stores 3.75. Negative
        /// values are kept as given.
        /// </summary>
        public double TipoCambio
        {
            get { return _TipoCambio; }
            set { _TipoCambio = value == 0 ? 1 : value; }
        }

        /// <summary>
        /// Key used by UpdateOperacionFacturacionRetirar and, together with IdOperacion, by
        /// spUpdateOperacionFacturacion.
        /// </summary>
        public int IdFacturaVenta { get; set; }
        /// <summary>
        /// Vuelto de la operación
        /// </summary>
        public double Vuelto { get; set; }

        /// <summary>
        /// Sent by both addOperaciones overloads but not by the updateOperaciones overloads, so an
        /// update cannot change it.
        /// </summary>
        public bool op_letra { get; set; }

        public int id_usuario { get; set; }

       #endregion

        #region variables privadas

        /// <summary>
        /// String backing fields start as "" rather than null, so unset codes reach the database as
        /// empty strings; CodSubTipo depends on this to fall back to CodigoTipoOperacion.
        /// </summary>
        private string _CodOpeTrans = "";
        private double _TipoCambio = 1;
        private string _NroTarjeta = "";
        private string _NroOperacion = "";
        private string _CodProyecto = "";
        private string _CodFichaGasto = "";
        private string _CodSubTipo = "";
        /// <summary>
        /// Field initializer runs for each new instance, so it copies whatever the configuration
        /// holds at that moment; later configuration changes do not reach existing instances.
        /// </summary>
        private string _CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;
        private double _Monto;
        private double _MontoTc;//Si el tipo de pago es con tarjeta este es el monto del vaucher
        /// <summary>
        /// Set by the workflows when a step fails and never reset anywhere in this class, so after
        /// a later success it still holds the older message until another failure overwrites it.
        /// </summary>
        private string _MensajeErrorTransaction;

        #endregion

        #region metodos

        public BlOperaciones()
        { }

        /// <summary>
        /// Passes its arguments straight through; nothing here reads instance properties, so this
        /// can be called on a fresh instance.
        /// </summary>
        public DataTable GetComisionesPorAlmacenMetaMontos(double meta, double monto, string codigoAlmacen, DateTime fecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { meta, monto, codigoAlmacen, fecha };

            return objAd.ExecuteQueryData("spGetComisionesPorAlmacenMetaMontos", pParametros);
        }

        /// <summary>
        /// Same pattern as the warehouse version, keyed by vendor id instead of warehouse code.
        /// </summary>
        public DataTable GetComisionesPorVendedorMetaMontos(double meta, double monto, int idVendedor, DateTime fecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { meta, monto, idVendedor, fecha };

            return objAd.ExecuteQueryData("spGetComisionesPorVendedorMetaMontos", pParametros);
        }

        /// <summary>
        /// Filters come from CodEstablecimiento and FechaOperacion, which must be set before
        /// calling; CodEstablecimiento already defaults to the configured warehouse.
        /// </summary>
        public DataTable GetAllComisionesVendedor()
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { CodEstablecimiento, FechaOperacion };

            return objAd.ExecuteQueryData("spGetAllComisionesVendedor", pParametros);
        }

        public DataTable GetAllComisionesAlmacen()
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { CodEstablecimiento, FechaOperacion };

            return objAd.ExecuteQueryData("spGetAllComisionesAlmacen", pParametros);
        }

        /// <summary>
        /// Runs outside any transaction on its own AccesoDatos and sends only IdFacturaVenta.
        /// </summary>
        public int UpdateOperacionFacturacionRetirar()
        {             

            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdFacturaVenta };

            return objAd.ExecuteQuery("spUpdateOperacionFacturacionRetirar", pParametros);
        }
        /// <summary>
        /// Sends IdOperacion then IdFacturaVenta, so both must be set; it runs on its own
        /// connection without a transaction.
        /// </summary>
        public int spUpdateOperacionFacturacion()
        {

            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdOperacion, IdFacturaVenta};

            return objAd.ExecuteQuery("spUpdateOperacionFacturacion", pParametros);
        }

        /// <summary>
        /// Metodo para insertar nueva operacion
        /// </summary>
        /// <returns></returns>
        public int addOperaciones(DataLayer.AccesoDatos objAd)
        {
            // Values are handed over as a positional array of 39 entries, so adding, removing or
            // reordering an entry shifts what the procedure receives in every later slot. The last
            // entry is the user from BlConfiguracion.CIdUsuario, not the id_usuario property.
            var pParametros = new object[] { IdOperacion, Concepto, Tipo, Monto, Pagado, Vuelto, AfectaCaja, CodigoTipoOperacion, Documento, Estado,
                FechaOperacion, FechaRegistro, FechaModificacion, Responsable, IdCajaChica, CodigoVenta, IdFormaPago, CodNotaCredito, IdCajaBanco, IdCajaBancoDest, CodOpeTrans, 
                TipoCambio, IdMoneda, NroTarjeta, NroOperacion, IdTipoTarjeta, IdProveedor, IdFacturaCompra, CodProyecto, IdDeudorAcreedor, CodFichaGasto,
                IdCotizacion, IdPersonal, CodSubTipo, CodEstablecimiento, IdLetra, MontoTc, op_letra,
                BlConfiguracion.CIdUsuario};

            // Runs inside the caller's transaction; callers take the returned value as the new
            // operation id, with 0 meaning the insert failed.
            return objAd.ExecuteQueryOutputTransaction("spAddOperaciones", pParametros);
        }
        /// <summary>
        /// Metodo para insertar nueva operacion
        /// </summary>
        /// <returns></returns>
        public int addOperaciones()
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            // Same parameter list as the transactional overload, kept in the same order so both
            // send identical data.
            var pParametros = new object[] { IdOperacion, Concepto, Tipo, Monto, Pagado, Vuelto, AfectaCaja, CodigoTipoOperacion, Documento, Estado,
                FechaOperacion, FechaRegistro, FechaModificacion, Responsable, IdCajaChica, CodigoVenta, IdFormaPago, CodNotaCredito, IdCajaBanco, IdCajaBancoDest, CodOpeTrans, 
                TipoCambio, IdMoneda, NroTarjeta, NroOperacion, IdTipoTarjeta, IdProveedor, IdFacturaCompra, CodProyecto, IdDeudorAcreedor, CodFichaGasto,
                IdCotizacion, IdPersonal, CodSubTipo, CodEstablecimiento, IdLetra, MontoTc, op_letra,
                BlConfiguracion.CIdUsuario};

            // Runs on its own AccesoDatos with no transaction, so the insert does not roll back
            // with any other step.
            return objAd.ExecuteQueryOuput("spAddOperaciones", pParametros);
        }

        /// <summary>
        /// Annuls the operation, then puts the sale identified by CodigoVenta back to pending
        /// payment, both in one transaction. IdOperacion, Estado and CodigoVenta must be set.
        /// </summary>
        public int AnularAmortizacion()
        {
            int r = 0;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                // The transaction has to be open before AnularOperacion(objAd), which uses the
                // transactional call.
                objAd.StartTransaccion();
                r = AnularOperacion(objAd);
                if (r != 0)
                {
                    var objVenta = new BlVenta
                    {
                        CodigoVenta = CodigoVenta,
                        EstadoPago = FlagEstadoPago.Pendiente,
                    };

                    // Only this sale update follows the annulment; a 0 here keeps r at 0, so the
                    // annulment is rolled back too.
                    r = objVenta.UpdateEstadoPagoVenta(objAd);
                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": #UCV002 Al actualizar el comprobante y el estado de la venta";
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                    r = 0;
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            // Single commit point shared by every path: any step that leaves r at 0, including an
            // exception, rolls back all earlier steps.
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Annuls the operation, sets the customer credit linked to IdOperacion back to pending,
        /// then runs spAnularCuotasPagadas for that operation; all three commit together or not at
        /// all.
        /// </summary>
        public int AnularCobroCuotaCredito()
        {

            int r = 1;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                r = AnularOperacion(objAd);
                if (r != 0)
                {
                    var objCredC = new BlCreditoCliente()
                    {
                        EstadoCredito = FlagEstadoCredito.Pendiente
                    };
                    // The credit is located through the operation id passed here, not through a
                    // credit code.
                    r = objCredC.UpdateEstadoCreditoPorOperacion(objAd, this.IdOperacion);
                    if (r != 0)
                    {
                        var pParametros = new object[] { this.IdOperacion };
                        // Undoes the instalment payments recorded for this operation; if it
                        // reports 0, the credit state change and the annulment are rolled back
                        // too.
                        r = objAd.ExecuteQueryTransaction("spAnularCuotasPagadas", pParametros);
                        if (r == 0)
                        {
                            this._MensajeErrorTransaction = ": #ACC03 No se pudo Anular las cuotas pagadas del credito de la Transacción ";
                        }
                    }
                    else
                    {
                        this._MensajeErrorTransaction = ": #ACC01 No se pudo Actualizar el estado del credito de la Transacción ";
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #ACC02 No se pudo anular la Operación";
                    r = 0;
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#ACC00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Annuls a sale's collection: after annulling the operation, it calls CobrarVenta with
        /// pending state and a cleared document, reusing the same update path that
        /// UpdateCobrarVenta uses to collect.
        /// </summary>
        public int AnularCobroVenta()
        {
            int r = 1;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                r = AnularOperacion(objAd);
                if (r != 0)
                {
                    // Document type "00" with empty number and series is what this method sends to
                    // strip the receipt from the sale, together with the pending payment state.
                    var objVenta = new BlVenta
                    {
                        CodigoVenta = CodigoVenta,
                        CodDocumento = "00",
                        NroDoc = "",
                        SerieDoc = "",
                        EstadoPago = FlagEstadoPago.Pendiente,
                    };

                    r = objVenta.CobrarVenta(objAd);
                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": #ACV002 Al actualizar el comprobante y el estado de la venta";
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #ACV001 No se pudo anular la Operación";
                    r = 0;
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#ACV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Transactional overload: uses the caller's objAd and leaves commit or rollback to the
        /// caller. Sends IdOperacion and Estado, so Estado carries the state to write.
        /// </summary>
        public int AnularOperacion(DataLayer.AccesoDatos objAd)
        {
            var pParametros = new object[] { IdOperacion, Estado };

            return objAd.ExecuteQueryTransaction("spAnularOperacion", pParametros);
        }

        /// <summary>
        /// Standalone overload on its own AccesoDatos, not tied to any other update.
        /// </summary>
        public int AnularOperacion()
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdOperacion, Estado };

            return objAd.ExecuteQuery("spAnularOperacion", pParametros);
        }

        /// <summary>
        /// Annuls by sale code instead of operation id, inside the caller's transaction;
        /// CodigoVenta and Estado must be set.
        /// </summary>
        public int AnularOperacionPorCodigoVenta(DataLayer.AccesoDatos objAd)
        {
            var pParametros = new object[] { CodigoVenta, Estado };

            return objAd.ExecuteQueryTransaction("spAnularOperacionPorCodigoVenta", pParametros);
        }


        /// <summary>
        /// Annuls a customer payment and returns the credit note in CodNotaCredito to pending, both
        /// in one transaction.
        /// </summary>
        public int AnularPagoCliente()
        {
            int r = 0;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                r = AnularOperacion(objAd);
                if (r != 0)
                {
                    var objVenta = new BlNotaCredito
                    {
                        CodNotaCredito = CodNotaCredito,
                        EstadoNota = FlagEstadoPago.Pendiente,
                    };

                    r = objVenta.updateEstadoNotaCredito(objAd);
                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": #UCV002 Al actualizar el estado de la Nota";
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                    r = 0;
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Annuls a supplier payment; the purchase invoice is reset to pending only when
        /// IdFacturaCompra is nonzero.
        /// </summary>
        public int AnularPagoProveedor()
        {
            int r = 0;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                r = AnularOperacion(objAd);
                if (r == 0)
                {
                    this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                    r = 0;
                }
                else if (IdFacturaCompra != 0)
                {
                    var objPagoProv = new BlFacturaCompra
                    {
                        IdFactura = IdFacturaCompra,
                        EstadoPago = FlagEstadoPago.Pendiente
                    };
                    r = objPagoProv.UpdateEstadoPagoFactCompra(objAd);

                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": #UCV002 Al actualizar el comprobante y el estado de la factura";
                    }
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Records one collection operation and the instalments it pays. pEstadoCredito decides
        /// whether the credit is also closed; dtCuotasPag needs columns IdCuotasCliente,
        /// MontoCuotaPagada and NroCuota.
        /// </summary>
        public int cobrarCuotasCredito(string pEstadoCredito, string pCodigoCredito, DataTable dtCuotasPag)
        {
            int r = 1;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                // The insert result is stored as this instance's IdOperacion, so each instalment
                // row below is linked to the new operation; 0 leaves IdOperacion at 0 and ends the
                // workflow.
                this.IdOperacion = addOperaciones(objAd);
                if (this.IdOperacion != 0)
                {
                    // Only a cancelled state updates the credit; for any other value r stays at
                    // its initial 1 and the instalments are still recorded.
                    if (pEstadoCredito == FlagEstadoCredito.Cancelado)
                    {
                        var objCred = new BlCreditoCliente
                        {
                            EstadoCredito = pEstadoCredito,
                            CodigoCredito = pCodigoCredito
                        };
                        r = objCred.updateEstadoCredito(objAd);
                        if (r == 0)
                        {
                            this._MensajeErrorTransaction = ": #TCCC2 No se pudo actualizar actualizar el estado del crédito a pagado";
                        }
                    }
                    // Skips the instalment loop when closing the credit failed, so the rollback
                    // below covers the operation insert as well.
                    if (r != 0)
                    {
                        var objCCOpe = new CnCuotasPagadasOperacion();
                        // An empty table leaves r at 1, so the operation is committed with no
                        // instalments. One CnCuotasPagadasOperacion object is reused, with all
                        // three fields reassigned each row.
                        for (int i = 0; i < dtCuotasPag.Rows.Count; i++)
                        {
                            // Parsing goes through ToString, so a DBNull or non-numeric cell
                            // throws; the catch below sets r to 0 and the whole transaction is
                            // rolled back.
                            objCCOpe.IdCuotasCliente = int.Parse(dtCuotasPag.Rows[i]["IdCuotasCliente"].ToString());
                            objCCOpe.IdOperacion = this.IdOperacion;
                            objCCOpe.MontoCuotaPagada = double.Parse(dtCuotasPag.Rows[i]["MontoCuotaPagada"].ToString());
                            r = objCCOpe.addCuotasPagadasOperacion(objAd);
                            if (r == 0)
                            {
                                // Stops at the first failed instalment and names its NroCuota;
                                // earlier rows in this call are rolled back with it.
                                this._MensajeErrorTransaction = ": #TCCC3 No de pudo registrar el pago de la cuota N° " + dtCuotasPag.Rows[i]["NroCuota"];
                                break;
                            }
                        }
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #TCCC1 No se pudo agregar la Operación";
                    r = 0;
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Takes no parameters, so the result does not depend on any property of this instance.
        /// </summary>
        public DataTable getCobranzasVendedor()
        {
            var objAD = new DataLayer.AccesoDatos();

            return objAD.ExecuteQueryData("spGetAllCobranzaVendedor");
        }

        /// <summary>
        /// Filters come from IdCajaChica, IdFormaPago, IdCajaBanco, FechaRegistro, FechaOperacion
        /// and CodEstablecimiento; pPorFecha is passed through unchanged between the dates and the
        /// establishment code.
        /// </summary>
        public DataTable fillAmortizaciones(string pPorFecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.IdCajaChica, this.IdFormaPago, this.IdCajaBanco, this.FechaRegistro, this.FechaOperacion,
            pPorFecha, this.CodEstablecimiento};

            return objAd.ExecuteQueryData("spFillAmortizaciones", pParametros);
        }

        /// <summary>
        /// Uses only the argument, not IdCajaBanco, so it can look up any cash or bank account.
        /// </summary>
        public DataTable datosCajaBancoExtra(int idcajabanco)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { idcajabanco };

            return objAd.ExecuteQueryData("spDatosCajaBancoExtra", pParametros);
        }

        /// <summary>
        /// Uses FechaRegistro and FechaOperacion as the date pair, with Concepto as the last
        /// filter.
        /// </summary>
        public DataTable FillCobroLetrasCambio(string pPorFecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.FechaRegistro, this.FechaOperacion, pPorFecha, this.Concepto };

            return objAd.ExecuteQueryData("spFillCobroLetrasCambio", pParametros);
        }

        /// <summary>
        /// pTextoBuscar is sent as the only parameter; the pending and pending-payment variants
        /// differ only in the procedure they call.
        /// </summary>
        public DataTable FillLetrasPendientes(String pTextoBuscar)
        {
            var objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { pTextoBuscar };

            return objAd.ExecuteQueryData("spFillLetrasPendientes", pParametros);
        }

        public DataTable FillLetrasPendientesPago(String pTextoBuscar)
        {
            var objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { pTextoBuscar };

            return objAd.ExecuteQueryData("spFillLetrasPendientesPago", pParametros);
        }

        /// <summary>
        /// Nine filters, mostly from properties, including Tipo and IdTipoTarjeta; all of them must
        /// be set as intended before calling, since unset ints go as 0.
        /// </summary>
        public DataTable FillMovimientosCaja(string pPorFecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.IdCajaBanco, this.Concepto, this.IdFormaPago, this.CodigoTipoOperacion, 
                this.FechaRegistro, this.FechaOperacion, pPorFecha, this.Tipo, this.IdTipoTarjeta };

            return objAd.ExecuteQueryData("spFillMovimientosCaja", pParametros);
        }

        /// <summary>
        /// The user id comes from the argument, while every other filter comes from properties;
        /// FechaRegistro and FechaOperacion form the date range.
        /// </summary>
        public DataTable fillOperacionesFecha(int IdUsuario)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { CodigoTipoOperacion, IdFormaPago, IdCajaChica, FechaRegistro, FechaOperacion, IdUsuario, 
            IdCajaBanco, CodEstablecimiento};

            return objAd.ExecuteQueryData("spFillOperacionesFecha", pParametros);
        }

        /// <summary>
        /// Same filters as fillOperacionesFecha without the two dates.
        /// </summary>
        public DataTable fillOperacionesUltimoCierre(int IdUsuario)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { CodigoTipoOperacion, IdFormaPago, IdCajaChica, IdUsuario, IdCajaBanco, CodEstablecimiento};

            return objAd.ExecuteQueryData("spFillOperacionesUltimoCierre", pParametros);
        }

        /// <summary>
        /// Same parameter shape as FillCobroLetrasCambio, calling the payment procedure instead of
        /// the collection one.
        /// </summary>
        public DataTable FillPagoLetrasCambio(string pPorFecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.FechaRegistro, this.FechaOperacion, pPorFecha, this.Concepto };

            return objAd.ExecuteQueryData("spFillPagoLetrasCambio", pParametros);
        }

        /// <summary>
        /// Devuelve la lista de pagos de clientes
        /// </summary>
        /// <param name="pPorFecha"></param>
        /// <returns></returns>
        public DataTable FillPagosCliente(string pPorFecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.IdCajaChica, this.IdFormaPago, this.IdCajaBanco, this.FechaRegistro, this.FechaOperacion,
            pPorFecha, this.CodEstablecimiento };

            return objAd.ExecuteQueryData("spFillPagosCliente", pParametros);
        }

        /// <summary>
        /// Devuelve la lista de pagos a proveedores
        /// </summary>
        /// <param name="pPorFecha"></param>
        /// <param name="textoBuscar"></param>
        /// <returns></returns>
        public DataTable FillPagosProveedor(string pPorFecha, string textoBuscar)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            // Parameter order differs from the other list methods: pPorFecha comes before the two
            // dates, and there is no IdCajaChica.
            var pParametros = new object[] {  this.IdFormaPago, this.IdCajaBanco, pPorFecha, this.FechaRegistro, 
                this.FechaOperacion, textoBuscar, CodEstablecimiento };

            return objAd.ExecuteQueryData("spFillPagosProveedor", pParametros);
        }



        /// <summary>
        /// Same filters and order as fillAmortizaciones, calling the transfers procedure.
        /// </summary>
        public DataTable FillTranferencias(string pPorFecha)
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.IdCajaChica, this.IdFormaPago, this.IdCajaBanco, this.FechaRegistro, 
            this.FechaOperacion, pPorFecha, this.CodEstablecimiento };

            return objAd.ExecuteQueryData("spFillTranferencias", pParametros);
        }



        /// <summary>
        /// Uses both IdCajaChica and IdCajaBanco as filters.
        /// </summary>
        public DataTable GetCobrosVentasPorCajaActual()
        {
            var obAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.IdCajaChica, this.IdCajaBanco };

            return obAd.ExecuteQueryData("spGetCobrosVentasPorCajaActual", pParametros);
        }

        /// <summary>
        /// Looks up by IdOperacion only.
        /// </summary>
        public DataTable getOperaciones()
        {
            var obAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdOperacion };

            return obAd.ExecuteQueryData("spGetOperaciones", pParametros);
        }

        public DataTable GetOperacionesPorFichaGasto()
        {
            var obAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { CodFichaGasto };

            return obAd.ExecuteQueryData("spGetOperacionesPorFichaGasto", pParametros);
        }


        public DataTable getOperacionesPorIdCajaChica()
        {
            var obAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdCajaChica, IdCajaBanco };

            return obAd.ExecuteQueryData("spGetOperacionesPorIdCajaChica", pParametros);
        }

        /// <summary>
        /// Looks up by CodNotaCredito, so it returns the operations tied to one credit note.
        /// </summary>
        public DataTable GetPagosNotaCredito()
        {
            var obAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.CodNotaCredito };

            return obAd.ExecuteQueryData("spGetPagosNotaCredito", pParametros);
        }

        /// <summary>
        /// Both this and GetInfoFacturaCompra look up by IdFacturaCompra only.
        /// </summary>
        public DataTable GetPagosPorFC()
        {
            var obAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdFacturaCompra };

            return obAd.ExecuteQueryData("spGetPagosPorFC", pParametros);
        }

        public DataTable GetInfoFacturaCompra()
        {
            var obAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdFacturaCompra };

            return obAd.ExecuteQueryData("spGetInfoFacturaCompra", pParametros);
        }
            


        /// <summary>
        /// Both this and GetExtrasPagosPorVenta look up by CodigoVenta only.
        /// </summary>
        public DataTable GetPagosPorVenta()
        {
            var objAD = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.CodigoVenta };

            return objAD.ExecuteQueryData("spGetPagosPorVenta", pParametros);
        }

        public DataTable GetExtrasPagosPorVenta()
        {
            var objAD = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.CodigoVenta };

            return objAD.ExecuteQueryData("spGetExtrasPagosPorVenta", pParametros);
        }

        /// <summary>
        /// Reassigns the operation in IdOperacion to CodProyecto directly, without a transaction.
        /// </summary>
        public int MoverOpeAProyecto()
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdOperacion, CodProyecto };

            return objAd.ExecuteQuery("spMoverOpeAProyecto", pParametros);
        }

        /// <summary>
        /// Returns the data for the receipt of the operation in IdOperacion.
        /// </summary>
        public DataTable PrintRecibo()
        {

            var objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.IdOperacion };

            return objAd.ExecuteQueryData("spPrintRecibo", pParametros);
        }

        /// <summary>
        /// Inserts each listed operation, first creating a purchase invoice for items flagged with
        /// IdFacturaCompra equal to 1, and then marks this instance's CodFichaGasto as sent. An
        /// empty list leaves r at 0, so nothing is committed and 0 is returned.
        /// </summary>
        public int ProcesarItemsFichaGasto(List<BlOperaciones> listOpe)
        {
            int r = 0;
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();

                for (int i = 0; i < listOpe.Count; i++)
                {
                    // r is reset for every item so that one item's result does not carry over to
                    // the next.
                    r = 0;
                    // IdFacturaCompra of 1 acts as a flag meaning "create an invoice first"; any
                    // other value is kept and the item goes straight to the operation insert.
                    if (listOpe[i].IdFacturaCompra == 1)
                    {
                        var objFact = new BlFacturaCompra
                        {
                            CodDocumento = "01",
                            Dias = 0,
                            Dscto = 0,
                            EditPrecios = FlagLogico.NO,
                            Estado = FlagEstado.Habilitado,
                            EstadoPago = FlagEstadoPago.Cancelado,
                            Fecha = listOpe[i].FechaOperacion,
                            FechaRegistro = BlConfiguracion.CFechaActual,
                            FechaModifica = BlConfiguracion.CFechaActual,
                            IdCondPago = 1,
                            IdMoneda = 1,
                            IdProveedor = listOpe[i].IdProveedor,
                            IdUsuario = BlConfiguracion.CIdUsuario,
                            Nro = listOpe[i].NroOperacion,
                            Observacion = listOpe[i].Concepto,
                            Responsable = BlConfiguracion.CResponsable,
                            Serie = listOpe[i].CodOpeTrans,
                            TipoCambio = 1,
                            TipoCambioSunat = 1,
                            TipoCompra = "V",
                            Total = listOpe[i].Monto,
                            TotalMonOrig = listOpe[i].Monto,
                            Vencimiento = listOpe[i].FechaOperacion
                        };
                        r = objFact.AddFacturaCompra(objAd);
                        // The new invoice id replaces the flag, so the operation inserted below
                        // refers to the real invoice; a 0 result goes to the failure branch.
                        listOpe[i].IdFacturaCompra = r;                        
                    }
                    else
                    {
                        r = 1;
                    }

                    if (r != 0)
                    {
                        //REINICIA SI ES Q VIENE DATOS PARA QUE NO NOS GENERE CORRELATIVO DE NUEVO
                        listOpe[i].CodOpeTrans = "";
                        // Both values were already copied into the invoice's Serie and Nro above,
                        // so clearing them here does not affect the invoice.
                        listOpe[i].NroOperacion = "";


                        r = listOpe[i].addOperaciones(objAd);
                        if (r == 0)
                        {
                            this._MensajeErrorTransaction = ": # Al agregar la operación";
                            break;
                        }
                    }
                    else
                    {
                        this._MensajeErrorTransaction = ": # No se pudo registrar la Factura de Compra";
                        r = 0;
                        break;
                    }
                }
                // Runs only when every item succeeded; it uses this instance's CodFichaGasto, not
                // any value from the list items.
                if (r != 0)
                {
                    var objFichGasto = new BlFichaGasto
                    {
                        CodFichaGasto = this.CodFichaGasto,
                        EstadoEnvio = "F"
                    };

                    // Called without objAd, unlike the inserts above, and a 0 result still makes
                    // the final check roll back the item inserts.
                    r = objFichGasto.UpdateEstadoEnvioFichaGasto();
                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": # No se pudo actualizar el estado de envío de la Ficha";
                    }
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();


            return r;
        }

        //Registra una amortizacion y actualiza o cancela la venta dependiendo del monto
        public int RegistrarAmortizacion(Boolean CancelarDoc, string CodVentaNC, double montoNC, bool PagoTotal)
        {
            // Inserts a payment for CodigoVenta and, depending on the flags, marks the sale and
            // its operations as paid, applies the credit note in CodNotaCredito, and records a
            // delivery with state code "02".
            int r = 0;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                // The insert result serves both as success flag and as the new operation id; 0
                // goes to the else branch.
                r = addOperaciones(objAd);
                var objVenta = new BlVenta();
                if (r != 0)
                {
                    objVenta = new BlVenta
                    {
                        CodigoVenta = CodigoVenta,
                        EstadoPago = FlagEstadoPago.Cancelado,
                    };

                    // When CancelarDoc is true, the sale's payment state is updated first and its
                    // operations second; the second call runs only if the first succeeded.
                    if (CancelarDoc)
                    {
                        r = objVenta.UpdateEstadoPagoVenta(objAd);
                        if (r == 0)
                        {
                            this._MensajeErrorTransaction = ": #UCV002 Al actualizar el comprobante y el estado de la venta";
                        }
                        if (r != 0)
                            r = objVenta.UpdateOperacionesCanacelado(objAd);
                        if (r == 0)
                        {
                            r = 0;
                            objAd.AbortTransaction();
                            this._MensajeErrorTransaction = ": #UCV002 Al actualizar el comprobante y el estado de la venta";
                        }
                    }
                    // Runs only when a credit note code was set; the note payment joins the same
                    // transaction through objAd.
                    if (CodNotaCredito != "")
                    {
                        if (r != 0)
                            r = RegistrarPagoCliente(objAd, CodVentaNC, montoNC);
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                    r = 0;
                }


                // Checked outside the block above, so it depends only on PagoTotal. Either of its
                // two steps returning 0 sets r to 0, which rolls back the whole amortization.
                if (PagoTotal==true)
                {
                    var VentaEntrega = new BlVentaEntrega()
                    {
                        CodigoVenta = CodigoVenta,
                        IdUsuario = BlConfiguracion.CIdUsuario,
                        FechaEntregado = DateTime.Now,
                        FechaRegistro = DateTime.Now,
                        Observacion = "",
                        IdCajaChica = BlConfiguracion.CIdCajaChica,
                        CodEstadoEntrega = "02"             
                  };

                    // The delivery record uses the configured user and petty cash box and the
                    // current time for both dates.
                    var Result = VentaEntrega.AddVentaEntrega(objAd);
                    if (Result == 0)
                    {
                        r = 0;
                        objAd.AbortTransaction();
                    }
                    else
                    {
                        var objEstadoEntrega = new BlVenta()
                        {
                            CodigoVenta = CodigoVenta,
                            CodEstadoEntrega = "02"
                        };

                        // Sets the same state code "02" on the sale itself, after the delivery
                        // record was added.
                        var Result2 = objEstadoEntrega.UpdateEstadoEntregaVenta(objAd);
                        if(Result2 == 0)
                        {
                            r = 0;
                            objAd.AbortTransaction();
                        }
                    }

                }
               
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Inserts a customer payment and applies Monto to the credit note in CodNotaCredito, in
        /// one transaction.
        /// </summary>
        public int RegistrarPagoCliente()
        {
            int r = 0;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                r = addOperaciones(objAd);
                if (r != 0)
                {
                    var objVenta = new BlNotaCredito
                    {
                        CodNotaCredito = CodNotaCredito,
                        EstadoNota = FlagEstadoPago.Cancelado,
                        cobroNota = Monto
                    };

                    // The amount goes in cobroNota, so the note update carries how much of it this
                    // payment uses.
                    r = objVenta.updateEstadoNotaCreditoxRebaja(objAd);
                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": #UCV002 Al actualizar el estado de la Nota";
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                    r = 0;
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;

        }

        /// <summary>
        /// Builds and inserts a separate operation that consumes a credit note as payment for
        /// CodVentaNC, using the caller's transaction; it never commits or rolls back itself.
        /// </summary>
        public int RegistrarPagoCliente(DataLayer.AccesoDatos objAd, string CodVentaNC, double montoNC)
        {
            int r = 0;

            // The new operation copies this instance's Monto, IdFormaPago, IdCajaBanco and
            // CodNotaCredito, takes the petty cash box and responsible from the configuration, and
            // has IdOperacion 0 and Tipo "E".
            var objOpe = new BlOperaciones
            {
                IdOperacion = 0,
                Concepto = "PAGO NC AUTOMATICO CON VTA : " + CodigoVenta + " , DOC: " + Documento,
                Tipo = "E",
                Monto = this.Monto,
                AfectaCaja = FlagLogico.SI,
                CodigoTipoOperacion = BlConfiguracion.RCodTipoOpeNotaCredito, // NOTA CREDITO
                Estado = FlagEstado.Habilitado,
                FechaOperacion = this.FechaOperacion,
                FechaRegistro = System.DateTime.Today,
                FechaModificacion = System.DateTime.Today,
                Responsable = BlConfiguracion.CResponsable,
                Documento = "NC : " + this.CodNotaCredito,
                CodigoVenta = CodVentaNC,
                IdFormaPago = IdFormaPago,
                CodNotaCredito = this.CodNotaCredito,
                IdCajaBanco = this.IdCajaBanco,
                IdCajaChica = BlConfiguracion.CIdCajaChica
            };



            // The note is marked cancelled only when the amount covers montoNC. Example: Monto 100
            // with montoNC 80 cancels it; Monto 50 with montoNC 80 leaves the note unchanged and
            // returns the new operation id.
            r = objOpe.addOperaciones(objAd);
            if (r == 0)
            {
                this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                r = 0;
            }
            else if (objOpe.Monto >= montoNC)
            {
                BlNotaCredito nc = new BlNotaCredito();
                nc.CodNotaCredito = CodNotaCredito;
                nc.EstadoNota = FlagEstadoPago.Cancelado;
                r = nc.updateEstadoNotaCredito(objAd);
                if (r == 0)
                {
                    this._MensajeErrorTransaction = ": #UCV002 Al actualizar el estado de la Nota";
                }
            }

            return r;
        }

        /// <summary>
        /// Runs outside a transaction and returns the procedure's output value rather than an
        /// affected-row count.
        /// </summary>
        public int UpdateOperacionIdLetra()
        {
            var objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdOperacion, IdLetra };

            return objAd.ExecuteQueryOuput("spUpdateOperacionIdLetra", pParametros);
        }

        /// <summary>
        /// Inserts a supplier payment and, only when CancelarDoc is true, marks the purchase
        /// invoice in IdFacturaCompra as cancelled; with CancelarDoc false the insert alone is
        /// committed.
        /// </summary>
        public int RegistrarPagoProveedor(bool CancelarDoc)
        {
            int r = 0;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                r = addOperaciones(objAd);
                if (r == 0)
                {
                    this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                    r = 0;
                }
                else if (CancelarDoc)
                {
                    var objPagoProv = new BlFacturaCompra
                    {
                        IdFactura = this.IdFacturaCompra,
                        EstadoPago = FlagEstadoPago.Cancelado
                    };
                    r = objPagoProv.UpdateEstadoPagoFactCompra(objAd);

                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": #UCV002 Al actualizar el comprobante y el estado de la factura de compra";
                    }
                }

            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Inserts every operation in the list inside one transaction; the first failure stops the
        /// loop and rolls back all items, and an empty list returns 0.
        /// </summary>
        public int RegistrarPagoProveedor(List<BlOperaciones> listaOpe)
        {
            int r = 0;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                for (var i = 0; i < listaOpe.Count; i++)
                {
                    r = listaOpe[i].addOperaciones(objAd);
                    if (r != 0)
                    {
                        // Closes the item's invoice when its amount reaches what was sent as
                        // Pagado. Example: Monto 500, Pagado 500 closes it; Monto 300, Pagado 500
                        // leaves it open and the loop continues.
                        if (listaOpe[i].Monto >= listaOpe[i].Pagado)
                        {
                            var objPagoProv = new BlFacturaCompra
                            {
                                IdFactura = listaOpe[i].IdFacturaCompra,
                                EstadoPago = FlagEstadoPago.Cancelado
                            };
                            r = objPagoProv.UpdateEstadoPagoFactCompra(objAd);

                            if (r == 0)
                            {
                                this._MensajeErrorTransaction = ": #UCV002 Al actualizar el comprobante y el estado de la factura de compra ";
                                break;
                            }
                        }

                    }
                    else
                    {
                        this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                        r = 0;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Links IdOperacion to CodFichaGasto on its own connection; the overload below does the
        /// same inside a caller's transaction.
        /// </summary>
        public int SetCodFichaGastoOperacion()
        {
            var objAD = new DataLayer.AccesoDatos();
            var pParametros = new object[] { this.IdOperacion, this.CodFichaGasto };

            return objAD.ExecuteQuery("spSetCodFichaGastoOperacion", pParametros);
        }

        public int SetCodFichaGastoOperacion(DataLayer.AccesoDatos objAd)
        {
            var pParametros = new object[] { this.IdOperacion, this.CodFichaGasto };

            return objAd.ExecuteQueryTransaction("spSetCodFichaGastoOperacion", pParametros);
        }

        /// <summary>
        /// Updates an existing operation and then collects the sale with the given document type,
        /// number and series, marking it cancelled; both commit together or not at all.
        /// </summary>
        public int UpdateCobrarVenta(string CodDocumento, string CodigoSucursal, string GeneraAutomatico, string Nro, string Serie)
        {
            int r = 1;
            var objAd = new DataLayer.AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                // Uses the transactional update, so the operation must already exist under
                // IdOperacion.
                r = updateOperaciones(objAd);
                if (r != 0)
                {
                    var objVenta = new BlVenta
                    {
                        CodigoVenta = CodigoVenta,
                        CodDocumento = CodDocumento,
                        NroDoc = Nro,
                        SerieDoc = Serie,
                        EstadoPago = FlagEstadoPago.Cancelado,
                    };

                    // The same CobrarVenta call that AnularCobroVenta uses with pending values;
                    // here it writes the real document data.
                    r = objVenta.CobrarVenta(objAd);
                    if (r == 0)
                    {
                        this._MensajeErrorTransaction = ": #UCV002 Al actualizar el comprobante y el estado de la venta";
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = ": #UCV001 No se pudo actualizar la Operación";
                    r = 0;
                }
            }
            catch (Exception ex)
            {
                r = 0;
                this._MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }
            if (r != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return r;
        }

        /// <summary>
        /// Metodo para editar operación
        /// </summary>
        /// <returns></returns>
        public int updateOperaciones(DataLayer.AccesoDatos objAd)
        {
            // 37 values, the insert list without op_letra and without the configured user, in the
            // same order; keep both lists aligned when adding fields.
            var pParametros = new object[] { IdOperacion, Concepto, Tipo, Monto, Pagado, Vuelto, AfectaCaja, CodigoTipoOperacion, Documento, Estado, 
            FechaOperacion, FechaRegistro, FechaModificacion, Responsable, IdCajaChica, CodigoVenta, IdFormaPago, CodNotaCredito, IdCajaBanco, IdCajaBancoDest, CodOpeTrans, 
                TipoCambio, IdMoneda, NroTarjeta, NroOperacion, IdTipoTarjeta, IdProveedor, IdFacturaCompra, CodProyecto, IdDeudorAcreedor, CodFichaGasto,
                IdCotizacion, IdPersonal, CodSubTipo, CodEstablecimiento, IdLetra, MontoTc };

            return objAd.ExecuteQueryTransaction("spUpdateOperaciones", pParametros);
        }

        /// <summary>
        /// Metodo para editar operación
        /// </summary>
        /// <returns></returns>
        public int updateOperaciones()
        {
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();
            var pParametros = new object[] { IdOperacion, Concepto, Tipo, Monto, Pagado, Vuelto, AfectaCaja, CodigoTipoOperacion, Documento, Estado, 
            FechaOperacion, FechaRegistro, FechaModificacion, Responsable, IdCajaChica, CodigoVenta, IdFormaPago, CodNotaCredito, IdCajaBanco, IdCajaBancoDest, CodOpeTrans, 
                TipoCambio, IdMoneda, NroTarjeta, NroOperacion, IdTipoTarjeta, IdProveedor, IdFacturaCompra, CodProyecto, IdDeudorAcreedor, CodFichaGasto,
                IdCotizacion, IdPersonal, CodSubTipo, CodEstablecimiento, IdLetra, MontoTc };

            return objAd.ExecuteQuery("spUpdateOperaciones", pParametros);
        }       

        /// <summary>
        /// Runs one procedure for CodigoVenta inside a transaction of its own, committing when it
        /// returns nonzero and rolling back otherwise.
        /// </summary>
        public int updateEstadoC()
        {           
            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();

            int r = 0;
            objAd.StartTransaccion();
            var pParametros = new object[] { CodigoVenta};
            r = objAd.ExecuteQueryTransaction("ACTUALIZAESTADOENTREGA", pParametros);      

            if (r != 0)          
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();
            return r;
        }
        #endregion
    }
}
