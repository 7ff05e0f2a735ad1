/*
 * Stores quotations as a header row plus detail lines, written together inside one AccesoDatos
 * transaction. RegistrarCotizacion and ModificarCotizacion start the transaction and call
 * addCotizacion or updateCotizacion with the same AccesoDatos; ModificarCotizacion also calls
 * DeleteDetalleCotizacion. Each BlDetalleCotizacion then adds itself through that same
 * AccesoDatos. A zero result or an exception rolls the whole transaction back and leaves a
 * step-specific message in _MensajeErrorTransaction. Searches, printing and the status change each
 * use their own AccesoDatos outside any transaction.
 */
using DataLayer;
using System;
using System.Data;
using System.Collections.Generic;

namespace BusinessLayer
{
    /// <summary>
    /// Clase de movimientos de las cotizaciones del sistema
    /// </summary>
    public class BlCotizacion
    {
        /// <summary>
        /// The default Igv is copied from BlConfiguracion.GIgv when the object is constructed. A
        /// later change to BlConfiguracion does not reach an existing quotation unless Igv is set.
        /// </summary>
        private double _Igv = BlConfiguracion.GIgv;
        /// <summary>
        /// Filled only by the failure paths of RegistrarCotizacion and ModificarCotizacion, then
        /// appended after the shared connection message.
        /// </summary>
        private string _MensajeErrorTransaction;
        /// <summary>
        /// Starts as "F" and is sent next to Dscto in both the insert and the update.
        /// </summary>
        private string _TipoDscto = "F";
        /// <summary>
        /// The seller defaults to BlConfiguracion.CIdPersonal, copied at construction. The
        /// IdVendedor setter replaces it.
        /// </summary>
        private int _IdVendedor = BlConfiguracion.CIdPersonal;

        public string CodEstablecimiento { get; set; }
        public double Dscto { get; set; }
        public string Estado { get; set; }
        public DateTime FechaOperacion { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdCajaChica { get; set; }
        public int IdCliente { get; set; }
        public int IdVendedor { get { return _IdVendedor; } set { _IdVendedor = value; } }
        public int IdCotizacion { get; set; }
        public int IdMoneda { get; set; }
        public double Igv { get { return _Igv; } set { _Igv = value; } }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }

        public string Nro { get; set; }
        public string Periodo { get; set; }
        public double TipoCambio { get; set; }
        public string TipoDscto { get { return _TipoDscto; } set { _TipoDscto = value; } }
        public double Total { get; set; }

        public BlCotizacion()
        {
        }

        /// <summary>
        /// Inserts the header inside the caller's transaction and returns the int from
        /// ExecuteQueryOutputTransaction. RegistrarCotizacion stores that value as IdCotizacion.
        /// IdVendedor is sent last; updateCotizacion does not send it.
        /// </summary>
        public int addCotizacion(AccesoDatos objAd)
        {
            var parametros = new object[]{IdCotizacion, Nro, Periodo, FechaRegistro, FechaOperacion,
            IdCliente, CodEstablecimiento, IdCajaChica, Estado,_Igv, Total, Dscto, TipoDscto, IdMoneda, TipoCambio, IdVendedor};

            return objAd.ExecuteQueryOutputTransaction("spAddCotizacion", parametros);
        }

        /// <summary>
        /// Deletes the detail lines for IdCotizacion within the caller's transaction, so
        /// ModificarCotizacion can insert the list again from scratch.
        /// </summary>
        public int DeleteDetalleCotizacion(AccesoDatos objAdj)
        {
            var parametros = new object[] { IdCotizacion };
            return objAdj.ExecuteQueryTransaction("spDeleteDetalleCotizacion", parametros);
        }

        /// <summary>
        /// IdCajaChica is read from this object and goes last, after the caller's type, search text
        /// and dates.
        /// </summary>
        public DataTable fillCotizacion(int pTipo, string textoBuscar, DateTime pFechaDesde, DateTime pFechaHasta)
        {
            var objAd = new AccesoDatos();

            var parametros = new object[] { pTipo, textoBuscar, pFechaDesde, pFechaHasta, IdCajaChica };

            return objAd.ExecuteQueryData("spFillCotizacion", parametros);
        }

        public DataTable getCotizacion()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCotizacion };
            return objAd.ExecuteQueryData("spGetCotizacion", parametros);
        }

        /// <summary>
        /// Runs three steps in a fixed order on one AccesoDatos: update the header, delete the old
        /// detail lines, then insert each entry of pListaDetalle stamped with IdCotizacion. A zero
        /// at any step records which step failed and skips the rest.
        /// </summary>
        public int ModificarCotizacion(List<BlDetalleCotizacion> pListaDetalle)
        {
            var vOperacion = 0;
            var objAd = new AccesoDatos();

            try
            {
                objAd.StartTransaccion();
                vOperacion = updateCotizacion(objAd);

                if (vOperacion != 0)
                {
                    vOperacion = DeleteDetalleCotizacion(objAd);

                    if (vOperacion != 0)
                    {
                        // Example: with three lines, if the second insert returns 0 the loop
                        // breaks and the message names that line's CodigoProducto. The rollback
                        // below also undoes the first line's insert.
                        for (int i = 0; i < pListaDetalle.Count; i++)
                        {
                            pListaDetalle[i].IdCotizacion = IdCotizacion;
                            vOperacion = pListaDetalle[i].addDetalleCotizacion(objAd);

                            if (vOperacion == 0)
                            {
                                _MensajeErrorTransaction = " ,Transacción #RC001 : Al registrar el detalle del producto " + pListaDetalle[i].CodigoProducto;
                                break;
                            }
                        }
                    }
                    else
                    {
                        _MensajeErrorTransaction = " ,Transacción #RC03 : Al elminar registros anteriores ";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #RC02 : Al registrar la cotización ";
                }
            }
            catch (Exception e)
            {
                // An exception forces vOperacion to 0, so the shared decision below rolls back.
                vOperacion = 0;
                _MensajeErrorTransaction = " ,Transacción #RC00 : Excepción " + e.Message;
            }

            // The commit or rollback depends only on the last value of vOperacion, and that same
            // value is returned.
            if (vOperacion != 0)
                objAd.ConfirmTransaction();
            else objAd.AbortTransaction();

            return vOperacion;
        }

        public DataTable PrintProforma()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCotizacion };
            return objAd.ExecuteQueryData("spPrintProforma", parametros);
        }

        public DataTable PrintProformaTelneVex()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCotizacion };
            return objAd.ExecuteQueryData("spPrintProforma", parametros);
        }

        /// <summary>
        /// The new header id is kept in IdCotizacion and copied into each detail line before it is
        /// added. The method returns the result of the last detail insert, not the new id.
        /// </summary>
        public int RegistrarCotizacion(List<BlDetalleCotizacion> pListaDetalle)
        {
            var vOperacion = 0;
            var objAd = new AccesoDatos();

            try
            {
                objAd.StartTransaccion();
                this.IdCotizacion = addCotizacion(objAd);

                // A zero id means the header insert failed. No detail line is attempted and
                // vOperacion stays 0, so the transaction is rolled back.
                if (IdCotizacion != 0)
                {
                    for (int i = 0; i < pListaDetalle.Count; i++)
                    {
                        pListaDetalle[i].IdCotizacion = this.IdCotizacion;
                        vOperacion = pListaDetalle[i].addDetalleCotizacion(objAd);

                        if (vOperacion == 0)
                        {
                            _MensajeErrorTransaction = " ,Transacción #RC001 : Al registrar el detalle del producto " + pListaDetalle[i].CodigoProducto;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #RC02 : Al registrar la cotización ";
                }
            }
            catch (Exception e)
            {
                vOperacion = 0;
                _MensajeErrorTransaction = " ,Transacción #RC00 : Excepción " + e.Message;
            }

            if (vOperacion != 0)
                objAd.ConfirmTransaction();
            else objAd.AbortTransaction();

            return vOperacion;
        }

        /// <summary>
        /// Must run inside the caller's transaction. Its array matches addCotizacion's but has no
        /// IdVendedor at the end.
        /// </summary>
        public int updateCotizacion(AccesoDatos objAdj)
        {
            var parametros = new object[]{IdCotizacion, Nro, Periodo, FechaRegistro, FechaOperacion,
            IdCliente, CodEstablecimiento, IdCajaChica, Estado, _Igv, Total, Dscto, TipoDscto, IdMoneda, TipoCambio};

            return objAdj.ExecuteQueryTransaction("spUpdateCotizacion", parametros);
        }

        /// <summary>
        /// Changes only Estado for IdCotizacion, on its own AccesoDatos with no transaction.
        /// </summary>
        public int UpdateEstadoCotizacion()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCotizacion, Estado };
            return objAd.ExecuteQuery("spUpdateEstadoCotizacion", parametros);
        }
    }
}
