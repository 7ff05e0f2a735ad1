/*
 * Builds and changes FichaGasto records through stored procedures. Some methods are single calls
 * that open their own AccesoDatos; others take a caller's AccesoDatos so they can run inside one
 * transaction. ModificaFichaDetalle and RegistrarFichaYEnlace are the transactional flows. Each
 * opens a transaction, runs its steps in order, commits only if the last step returned non-zero,
 * and aborts otherwise. Failures write a coded text into _MensajeErrorTransaction, which
 * MessageErrorConnection appends to the shared static connection message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlFichaGasto
    {
        /// <summary>
        /// Written only on failure paths of the two transactional methods.
        /// </summary>
        private String _MensajeErrorTransaction;
        public string CodEstablecimiento { get; set; }
        public string CodFichaGasto { get; set; }
        public string Estado { get; set; }
        public string EstadoEnvio { get; set; }
        public DateTime FechaEmision { get; set; }
        public int IdCajaBanco { get; set; }
        public int IdCargo { get; set; }
        public int IdEmpleado { get; set; }
        public int IdFormaPago { get; set; }
        public int IdUsuario { get; set; }
        public string MessageErrorConnection
        {
            // String concatenation treats a null _MensajeErrorTransaction as empty, so before any
            // failure this equals the static message alone.
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }
        public double Monto { get; set; }
        public string Nro { get; set; }
        public string Observacion { get; set; }
        public string Periodo { get; set; }
        public string Responsable { get; set; }
        public string Serie { get; set; }

        public int AddFichaGasto()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Fourteen values in a fixed order. The overload below sends the identical array, so
            // any change here must be repeated there.
            object[] ArrayParameter = { this.CodFichaGasto, this.Periodo, this.CodEstablecimiento,
                this.Serie, this.Nro, this.IdEmpleado, this.IdCargo, this.IdUsuario, this.Responsable,
                this.Monto, this.FechaEmision, this.IdFormaPago, this.Observacion, this.IdCajaBanco };
            return objAd.ExecuteQueryOuput("spAddFichaGasto", ArrayParameter);
        }
        /// <summary>
        /// Runs the same insert on the caller's AccesoDatos and returns a string.
        /// RegistrarFichaYEnlace stores that string as CodFichaGasto and treats an empty string as
        /// failure.
        /// </summary>
        public String AddFichaGasto(AccesoDatos objAd)
        {
            
            object[] ArrayParameter = { this.CodFichaGasto, this.Periodo, this.CodEstablecimiento,
                this.Serie, this.Nro, this.IdEmpleado, this.IdCargo, this.IdUsuario, this.Responsable,
                this.Monto, this.FechaEmision, this.IdFormaPago, this.Observacion, this.IdCajaBanco };
            return objAd.ExecuteQueryOutputTransactionString("spAddFichaGasto", ArrayParameter);
        }
        public int DevolucionFichaGasto(Double pDevolucion)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.CodFichaGasto, pDevolucion };
            return objAd.ExecuteQuery("spDevolucionFichaGasto", ArrayParameter);
        }
        public DataTable FillFichaGasto(DateTime pDesde, DateTime pHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { pDesde, pHasta, this.IdEmpleado };
            return objAd.ExecuteQueryData("spFillFichaGasto", ArrayParameter);
        }
        public DataTable FillFichaGastoDialog(string pTextoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { pTextoBuscar };
            return objAd.ExecuteQueryData("spFillFichaGastoDialog", ArrayParameter);
        }
        public DataTable GetFichaGasto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.CodFichaGasto };
            return objAd.ExecuteQueryData("spGetFichaGasto", ArrayParameter);
        }
        /// <summary>
        /// Mixes arguments with instance state: IdEmpleado and IdCajaBanco must be set beforehand.
        /// pFecha travels as a string next to the two DateTime bounds.
        /// </summary>
        public DataTable GetOpeParaFichaPorResponsable(DateTime pDesde, DateTime pHasta, int pTipo, string pFecha)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { pDesde, pHasta, this.IdEmpleado ,this.IdCajaBanco, pTipo, pFecha};
            return objAd.ExecuteQueryData("spGetOpeParaFichaPorResponsable", ArrayParameter);
        }
        public DataTable GetPresupuestoPorFicha()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.CodFichaGasto };
            return objAd.ExecuteQueryData("spGetPresupuestoPorFicha", ArrayParameter);
        }
        /// <summary>
        /// Replaces a sheet's date and detail lines as one unit: update the header, optionally
        /// delete all existing details, then insert each item of fichaList, all on one AccesoDatos
        /// inside one transaction. Result holds the last step's int, and a zero from any step stops
        /// the chain and leads to an abort.
        /// </summary>
        public int ModificaFichaDetalle(List<BlDetalleFicha> fichaList, bool TieneDet)
        {
            Int32 Result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                // Only FechaEmision changes on the header. A zero here is reported as UCV001.
                Result = this.UpdateFichaGasto(objAd);
                if (Result != 0)
                {
                    // When TieneDet is false, no delete runs and Result still holds the header
                    // update's non-zero value, so the inserts go ahead.
                    if (TieneDet)
                    {
                        BlDetalleFicha blDetFic = new BlDetalleFicha();
                        blDetFic.CodFicha = this.CodFichaGasto;
                        Result = blDetFic.DeleteAllDetalleFicha(objAd);
                    }
                    if (Result != 0)
                    {
                        // This loop does not set CodFicha on the items. With an empty list, Result
                        // keeps its non-zero value and the transaction commits only the header
                        // change.
                        for (int i = 0; i < fichaList.Count; i++)
                        {
                            Result = fichaList[i].AddDetalleFicha(objAd);
                            // Stops at the first failed insert. The index in the message is
                            // zero-based, so a failure on the third item reports 2.
                            if (Result == 0)
                            {
                                _MensajeErrorTransaction = ": #UCV000 no se pudo agregar el detalle " + i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        _MensajeErrorTransaction = ": #UCV002 No se pudo actulizar la operación de envío";
                        Result = 0;
                    }
                }
                else
                {
                    _MensajeErrorTransaction = ": #UCV001 No se pudo crear la ficha de Gasto";
                    Result = 0;
                }
            }
            catch (Exception Ex)
            {
                Result = 0;
                _MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + Ex.Message;
            }
            // Commit or abort is decided once, after the try, so an exception from any step also
            // ends in AbortTransaction.
            if (Result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();
            return Result;
        }
        /// <summary>
        /// Creates a sheet and stamps its code onto operation pIdOperacion within one transaction.
        /// Returns the int from SetCodFichaGastoOperacion, not the new code; on success the code is
        /// left in CodFichaGasto.
        /// </summary>
        public int RegistrarFichaYEnlace(Int32 pIdOperacion)
        {
            Int32 Result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                // Stored on the instance first because the link step below copies it from here.
                this.CodFichaGasto = this.AddFichaGasto(objAd);
                if (this.CodFichaGasto != "")
                {
                    BlOperaciones ope = new BlOperaciones();
                    ope.IdOperacion = pIdOperacion;
                    ope.CodFichaGasto = this.CodFichaGasto;
                    Result = ope.SetCodFichaGastoOperacion(objAd);
                    if (Result == 0)
                    {
                        _MensajeErrorTransaction = ": #UCV002 No se pudo actulizar la operación de envío";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = ": #UCV001 No se pudo crear la ficha de Gasto";
                    Result = 0;
                }
            }
            catch (Exception Ex)
            {
                Result = 0;
                _MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + Ex.Message;
            }
            if (Result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();
            return Result;
        }
        public int UpdateEstadoEnvioFichaGasto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = {this.CodFichaGasto ,this.EstadoEnvio };
            return objAd.ExecuteQuery("spUpdateEstadoEnvioFichaGasto", ArrayParameter);   
        }
        /// <summary>
        /// Runs on the passed AccesoDatos and opens nothing itself, so it can be a step in a
        /// caller's transaction.
        /// </summary>
        public int UpdateEstadoEnvioFichaGasto(AccesoDatos objAd)
        {
            object[] ArrayParameter = { this.CodFichaGasto, this.EstadoEnvio };
            return objAd.ExecuteQueryTransaction("spUpdateEstadoEnvioFichaGasto", ArrayParameter);
        }
        /// <summary>
        /// Called by ModificaFichaDetalle after StartTransaccion on the same AccesoDatos. It sends
        /// only the code and FechaEmision.
        /// </summary>
        public int UpdateFichaGasto(AccesoDatos objAd)
        {            
            object[] ArrayParameter = { this.CodFichaGasto, this.FechaEmision };
            return objAd.ExecuteQueryTransaction("spUpdateFichaGasto", ArrayParameter);
        }
        public DataTable VerificarEnvioFicha()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.CodFichaGasto };
            return objAd.ExecuteQueryData("spVerificarEnvioFicha", ArrayParameter);
        }
    }
}
