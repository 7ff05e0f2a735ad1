/*
 * Models a factura de compra header and saves it together with its linked records. Simple reads
 * and single updates each open their own AccesoDatos, while the overloads that take an AccesoDatos
 * run inside a transaction the caller started. ModificarFacturaCompraPorOC,
 * RegistrarFacturaCompraPorOC and SaveFacturaCompraPorNI each start one transaction, write the
 * header, then walk the given lists calling each item's own transaction method. They commit only
 * if the running Result ends nonzero and roll back otherwise. Failure text goes to
 * _MensajeErrorTransaction and is read through MessageErrorConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlFacturaCompra
    {
        public BlFacturaCompra() 	{}
        public string CodDocumento { get; set; }
        public int Dias { get; set; }
        public double Dscto { get; set; }
        public string EditPrecios { get; set; }
        public string Estado { get; set; }
        public string EstadoPago { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaModifica { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdCondPago { get; set; }
        public int IdFactura { get; set; }
        public int IdMoneda { get; set; }
        public int IdProveedor { get; set; }
        public int IdUsuario { get; set; }
        /// <summary>
        /// Joins the data layer's shared static message with this instance's transaction message.
        /// The latter starts null, which concatenation treats as empty, and a later success does
        /// not clear it.
        /// </summary>
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral + this._MensajeErrorTransaction; } }
        public string Nro { get; set; }
        public string Observacion { get; set; }
        public string PeriodoTributario { get; set; }
        public string Responsable { get { return _Responsable; } set { _Responsable = value; } }
        public string Serie { get; set; }
        public double TipoCambio { get; set; }
        public double TipoCambioSunat { get; set; }
        public string TipoCompra { get; set; }
        public double Total { get; set; }
        public double TotalMonOrig { get; set; }
        public int id_letra_factura { get; set; }
        public DateTime Vencimiento { get; set; }
        /// <summary>
        /// Set from BlConfiguracion.CResponsable once, when the object is constructed, so a later
        /// change to that value reaches only new instances unless Responsable is assigned directly.
        /// </summary>
        private string _Responsable = BlConfiguracion.CResponsable;
        private string _MensajeErrorTransaction;

        public DataTable ReportFacturasCompraSaldoPorProveedor(string proveedr)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { proveedr };
            DataTable dtbl = objDataSql.ExecuteQueryData("spReportFacturasCompraSaldoPorProveedor", parametros);
            return dtbl;
        }  

         public DataTable ReportFacturasCompraSaldo(DateTime FechaDesde, DateTime FechaHasta)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { FechaDesde, FechaHasta };
            DataTable dtbl = objDataSql.ExecuteQueryData("spReportFacturasCompraSaldo", parametros);
            return dtbl;
        }  
          
        public int AddFacturaCompra(AccesoDatos objAd)
        {
            // The 24 values go by position in this exact order, with id_letra_factura last; the
            // parameterless overload below sends the identical array. The registration methods
            // store the returned int as the new IdFactura and treat 0 as failure.
            object[] parametros = new object[] { IdFactura, CodDocumento, Serie, Nro, IdProveedor, IdCondPago, Vencimiento, IdMoneda, TipoCambio, Fecha, FechaRegistro, Responsable, IdUsuario, FechaModifica, Dias, EditPrecios, Observacion, TipoCompra, Dscto, EstadoPago, Estado, Total, TotalMonOrig, id_letra_factura };
            return objAd.ExecuteQueryOutputTransaction("spAddFacturaCompra", parametros);
        }

        public int AddFacturaCompra()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdFactura, CodDocumento, Serie, Nro, IdProveedor, IdCondPago, Vencimiento, IdMoneda, TipoCambio, Fecha, FechaRegistro, Responsable, IdUsuario, FechaModifica, Dias, EditPrecios, Observacion, TipoCompra, Dscto, EstadoPago, Estado, Total, TotalMonOrig, id_letra_factura };
            return objAd.ExecuteQueryOuput("spAddFacturaCompra", parametros);
        }
        /// <summary>
        /// Uses the caller's AccesoDatos so that removing the old detail lines and adding the new
        /// ones in ModificarFacturaCompraPorOC commit or roll back together.
        /// </summary>
        public int DeleteDetalleFactCompra(AccesoDatos objAd)
        {
            object[] parametros = new object[] { IdFactura };
            return objAd.ExecuteQueryTransaction("spDeleteDetalleFactCompra", parametros);
        }

        public DataTable FillDocCompraPendPorProveedor(string textoBuscar)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { textoBuscar };
            DataTable dtbl = objDataSql.ExecuteQueryData("spFillDocCompraPendPorProveedor", parametros);
            return dtbl;
        }

        public DataTable FillDocumentosCompra(string textoBuscar, int Tipo, DateTime FechaDesde, DateTime FechaHasta)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { textoBuscar, Tipo, FechaDesde, FechaHasta};
            DataTable dtbl = objDataSql.ExecuteQueryData("spFillDocumentosCompra", parametros);
            return dtbl;
        }

        public DataTable GetFacturaCompra()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdFactura };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetFacturaCompra", parametros);
            return dtbl;
        }

        public DataTable GetNIPorFactCompra()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdFactura };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetNIPorFactCompra", parametros);
            return dtbl;
        }

        public DataTable GetOCPorFactCompra()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdFactura };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetOCPorFactCompra", parametros);
            return dtbl;
        }

        public DataTable IsExisteFacturaCompra()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            // Sends IdFactura, Serie and Nro in that order and returns the table as is, leaving
            // the caller to read the rows.
            object[] parametros = new object[] { this.IdFactura, this.Serie, this.Nro };
            DataTable dtbl = objDataSql.ExecuteQueryData("spIsExisteFacturaCompra", parametros);
            return dtbl;
        }

        /// <summary>
        /// Rewrites an existing factura in one transaction: it updates the header, deletes the old
        /// detail lines, then adds each item of listaDet after setting its IdFacturaCompra to
        /// this.IdFactura.
        /// </summary>
        public int ModificarFacturaCompraPorOC(List<BlOrdenCompra> lista, List<BlDetalleFacturaCompra> listaDet)
        {
            int Result = 0;
            AccesoDatos objAd = new AccesoDatos();
            objAd.StartTransaccion();
            try
            {
                Result = this.UpdateFacturaCompra(objAd);
                // Each step runs only if the previous one returned nonzero. Result always holds
                // the last step's value, and that value decides commit or rollback below.
                if (Result != 0)
                {
                    Result = this.DeleteDetalleFactCompra(objAd);
                    if (Result != 0)
                    {
                            // An empty listaDet skips this loop and leaves Result at the delete's
                            // return value, so the header update and the detail removal still
                            // commit.
                            for (int i = 0; i < listaDet.Count; i++)
                            {
                                listaDet[i].IdFacturaCompra = this.IdFactura;
                                Result = listaDet[i].AddDetalleFactCompra(objAd);
                                // Stops at the first detail that returns 0 and records its
                                // zero-based index, e.g. a failure on the third line reports
                                // position 2. Result stays 0, so everything rolls back.
                                if (Result == 0)
                                {
                                    _MensajeErrorTransaction = "#Trans, no se pudo agregar el detalle del documento, de la posición  : " + i;
                                    break;
                                }
                            }
                    }
                    else
                    {
                        this._MensajeErrorTransaction = "#Trans : No quitar los detalle anteriores";
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = "#Trans : No se pudo Registrar la Cabecera de la Factura";
                    Result = 0;
                }
            }
            catch (Exception ex)
            {
                // An exception from any data call ends up here as a 0 result plus its message, so
                // the caller gets a rollback instead of the exception.
                _MensajeErrorTransaction = ex.Message;
                Result = 0;
            }
            // The single commit-or-rollback point: a Result of 0 aborts every write made on objAd,
            // and any other value confirms them all.
            if (Result == 0) objAd.AbortTransaction();
            else objAd.ConfirmTransaction();
            return Result;
        }

        /// <summary>
        /// Creates a factura and links it in one transaction. It inserts the header, keeps the
        /// returned int as IdFactura, then sets that id on each orden de compra in lista and each
        /// detail in listaDet and saves them through objAd. Returns the last nonzero step value, or
        /// 0 after a rollback.
        /// </summary>
        public int RegistrarFacturaCompraPorOC(List<BlOrdenCompra> lista, List<BlDetalleFacturaCompra> listaDet)
        {
            int Result = 0;
            AccesoDatos objAd = new AccesoDatos();
            objAd.StartTransaccion();
            try
            {
                // IdFactura is overwritten even when the insert returns 0 or the transaction is
                // later rolled back, so the return value, not IdFactura, tells whether the save
                // happened.
                this.IdFactura = this.AddFacturaCompra(objAd);
                Result = this.IdFactura;
                if (Result != 0)
                {
                    // Orders are handled before details, and a failing order skips the detail loop
                    // through the check below.
                    for (int i = 0; i < lista.Count; i++)
                    {
                        lista[i].IdFactura = this.IdFactura;
                        Result = lista[i].SetIdFacturaCompraOrden(objAd);
                        if (Result == 0)
                        {
                            _MensajeErrorTransaction = "#Trans, no se pudo actualizar la Orden de Compra : " + lista[i].CodOrdenCompra;
                            break;
                        }
                    }
                    // With both lists empty, Result is still the new IdFactura, so a header with
                    // no orders or lines still commits.
                    if (Result != 0)
                    {
                        for (int i = 0; i < listaDet.Count; i++)
                        {
                            listaDet[i].IdFacturaCompra = this.IdFactura;
                            Result = listaDet[i].AddDetalleFactCompra(objAd);
                            if (Result == 0)
                            {
                                _MensajeErrorTransaction = "#Trans, no se pudo agregar el detalle del documento, de la posición  : " + i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = "#Trans : No se pudo Registrar la Cabecera de la Factura";
                    Result = 0;
                }
            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                Result = 0;
            }
            if (Result == 0) objAd.AbortTransaction();
            else objAd.ConfirmTransaction();
            return Result;
        }

        /// <summary>
        /// pIsNew chooses between inserting the header, which assigns IdFactura, and updating it.
        /// Only a new factura sets its id on each movement in lista. After that, when EditPrecios
        /// equals FlagLogico.SI, each entry in listaEnt gets its invoiced purchase price set;
        /// otherwise listaEnt is not touched.
        /// </summary>
        public int SaveFacturaCompraPorNI(bool pIsNew, List<BlMovimiento> lista, List<BlEntrada> listaEnt)
        {
            int Result = 0;
            AccesoDatos objAd = new AccesoDatos();
            objAd.StartTransaccion();
            try
            {
                if (pIsNew)
                {
                    this.IdFactura = this.AddFacturaCompra(objAd);
                    Result = this.IdFactura;
                }
                else
                {
                    Result = this.UpdateFacturaCompra(objAd);
                }
                if (Result != 0)
                {
                    // Example: with pIsNew false and EditPrecios not equal to FlagLogico.SI, only
                    // the header update runs, so the commit depends on its return value alone.
                    if (pIsNew)
                    {
                        for (int i = 0; i < lista.Count; i++)
                        {
                            lista[i].IdFacturaCompra = this.IdFactura;
                            Result = lista[i].SetFacturaCompra(objAd);
                            if (Result == 0)
                            {
                                _MensajeErrorTransaction = "#Trans, no se pudo actualizar la Factura en la Nota de Ingreso : " + lista[i].CodigoMovimiento;
                                break;
                            }
                        }
                    }
                    if (Result != 0)
                    {
                        if (this.EditPrecios == FlagLogico.SI)
                        {
                            for (int i = 0; i < listaEnt.Count; i++)
                            {
                                Result = listaEnt[i].SetPrecioCompraFactEntrada(objAd);
                                if (Result == 0)
                                {
                                    _MensajeErrorTransaction = "#Trans, no se pudo actualizar los precio de Compra Facturado del producto : " + listaEnt[i].CodigoProducto;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = "#Trans : No se pudo Registrar la Cabecera de la Factura";
                    Result = 0;
                }
            }
            catch (Exception ex)
            {
                _MensajeErrorTransaction = ex.Message;
                Result = 0;
            }
            // Same rule as the other transaction methods: a 0 from any step, or an exception,
            // rolls back everything written on objAd.
            if (Result == 0) objAd.AbortTransaction();
            else objAd.ConfirmTransaction();
            return Result;
        }

        /// <summary>
        /// This overload runs alone on its own AccesoDatos. The overload below sends the same pair
        /// but joins a transaction that the caller must later confirm or abort.
        /// </summary>
        public int UpdateEstadoPagoFactCompra()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdFactura, EstadoPago };
            return objAd.ExecuteQuery("spUpdateEstadoPagoFactCompra", parametros);
        }
        public int UpdateEstadoPagoFactCompra(AccesoDatos objAd)
        {
            object[] parametros = new object[] { IdFactura, EstadoPago };
            return objAd.ExecuteQueryTransaction("spUpdateEstadoPagoFactCompra", parametros);
        }
        public int UpdateFacturaCompra()
        {
            AccesoDatos objAd = new AccesoDatos();
            // The update array is the insert array without the trailing id_letra_factura, leaving
            // 23 values in the same order. This standalone version calls ExecuteQueryOuput, while
            // the overload below calls ExecuteQueryTransaction.
            object[] parametros = new object[] { IdFactura, CodDocumento, Serie, Nro, IdProveedor, IdCondPago, Vencimiento, IdMoneda, TipoCambio, Fecha, FechaRegistro, Responsable, IdUsuario, FechaModifica, Dias, EditPrecios, Observacion, TipoCompra, Dscto, EstadoPago, Estado, Total, TotalMonOrig };
            return objAd.ExecuteQueryOuput("spUpdateFacturaCompra", parametros);
        }
        public int UpdateFacturaCompra(AccesoDatos objAd)
        {
            object[] parametros = new object[] { IdFactura, CodDocumento, Serie, Nro, IdProveedor, IdCondPago, Vencimiento, IdMoneda, TipoCambio, Fecha, FechaRegistro, Responsable, IdUsuario, FechaModifica, Dias, EditPrecios, Observacion, TipoCompra, Dscto, EstadoPago, Estado, Total, TotalMonOrig };
            return objAd.ExecuteQueryTransaction("spUpdateFacturaCompra", parametros);
        }
        public int UpdatePeriodoTrib()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdFactura, PeriodoTributario };
            return objAd.ExecuteQuery("spUpdatePeriodoTrib", parametros);
        }

        public int UpdateTipoCambioFactCompra()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Sends TipoCambioSunat, not TipoCambio, so only that property and IdFactura need to
            // be set.
            object[] parametros = new object[] { IdFactura, TipoCambioSunat };
            return objAd.ExecuteQuery("spUpdateTipoCambioFactCompra", parametros);
        }

	    /// <summary>
	    /// Only IdFactura is sent; no other property has to be filled in.
	    /// </summary>
	    public int AnularFactCompra()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdFactura };
            return objAd.ExecuteQuery("spAnularFactCompra", parametros);
        }
    }
}
