/*
 * Holds one petty-cash box record (opening and closing notes, dates, amounts, exchange rate, user,
 * establishment and cash-bank id) and maps it onto stored procedures through AccesoDatos. Most
 * methods build their own AccesoDatos and send selected properties as an object array, so callers
 * must set those properties first. Opening a box goes through AperturarCajaChica or activarcaja:
 * each starts a transaction, inserts the header with addCajaChica on that same AccesoDatos, may
 * add one row per currency, then commits or rolls back. Failure text is kept per instance and
 * shown through MessageErrorConnection.
 */
using DataLayer;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;

namespace BusinessLayer
{
    public class BlCajaChica
    {
        /// <summary>
        /// Starts as BlConfiguracion.CCodigoAlmacen, read when the instance is built, and is the
        /// establishment filter for the opening-amount, fill and open-box queries.
        /// </summary>
        public string CodEstablecimiento
        {
            get { return _CodEstablecimiento; }
            set { _CodEstablecimiento = value; }
        }
        public string Estado { get; set; }
        public string EstadoCierre { get; set; }
        public DateTime FechaApertura { get; set; }
        public DateTime FechaCierre { get; set; }
        public DateTime? FechaModificacion { get; set; }
        public DateTime? FechaRegistro { get; set; }
        /// <summary>
        /// Starts as BlConfiguracion.CIdCajaBanco and is sent both to the header insert and to the
        /// two totals queries.
        /// </summary>
        public int IdCajaBanco
        {
            get { return _IdCajaBanco; }
            set { _IdCajaBanco = value; }
        }
        public int IdCajaChica { get; set; }
        public int IdUsuario { get; set; }
        /// <summary>
        /// Joins the data layer's shared error text with this instance's transaction text, so the
        /// result is the general message followed by ", ..." detail after a failed opening.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }
        public double MontoApertura { get; set; }
        public double MontoEfectivo { get; set; }
        public double MontoOtros { get; set; }
        public string ObservacionAbrir { get; set; }
        public string ObservacionCierre { get; set; }
        public double TipoCambio { get; set; }
       
        
        /// <summary>
        /// Field initializers run on each construction, so a change to BlConfiguracion reaches only
        /// instances created after it.
        /// </summary>
        private String _CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;
        private int _IdCajaBanco = BlConfiguracion.CIdCajaBanco;
        /// <summary>
        /// Overwritten rather than appended by the opening methods, so it holds only the most
        /// recent failure text.
        /// </summary>
        private String _MensajeErrorTransaction = "";
        
        public BlCajaChica()
        {
        }

        /// <summary>
        /// Runs inside whatever transaction the caller started on objAd and opens no connection of
        /// its own; the return value is taken as the new IdCajaChica, with 0 meaning the header was
        /// not inserted.
        /// </summary>
        public int addCajaChica(AccesoDatos objAd)
        {
            // The values go out in this fixed order with no names, so the array must stay in step
            // with the parameter order of spAddCajaChica.
            var parametros = new object[] { IdCajaChica, ObservacionAbrir, ObservacionCierre, FechaApertura, FechaCierre, MontoApertura, EstadoCierre, Estado, TipoCambio, CodEstablecimiento, IdUsuario, FechaRegistro, FechaModificacion, IdCajaBanco };
            return objAd.ExecuteQueryOutputTransaction("spAddCajaChica", parametros);
            
        }
        /// <summary>
        /// Both variants send only CodEstablecimiento and differ only in which procedure they call.
        /// </summary>
        public DataTable getAllMontocajachica()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodEstablecimiento};
            return objAd.ExecuteQueryData("ultimomontocajachica", parametros);
        }
        public DataTable getAllMontocajachica2()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodEstablecimiento };
            return objAd.ExecuteQueryData("ultimomontocajachica2", parametros);
        }
        /// <summary>
        /// Inserts the header and then one row per currency in a single transaction, returning the
        /// new IdCajaChica on success or 0 on any failure, after which MessageErrorConnection
        /// carries the reason.
        /// </summary>
        public int AperturarCajaChica(List<BlMoneda> objMone)
        {
            int valInsert = 0; //0 no se pudo insertar caja fisica.
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                IdCajaChica = addCajaChica(objAd);
                valInsert = IdCajaChica;
                // Example: the header returns 57 and two currencies follow; if the second
                // AddCajaChicaMoneda returns 0, its name goes into the message, the loop stops,
                // valInsert stays 0 and the whole opening, header included, is rolled back.
                if (valInsert != 0)
                {
                    
                    // An empty list skips the loop, leaving valInsert equal to the header id, so
                    // the header alone is committed.
                    for (int i = 0; i < objMone.Count; i++)
                    {
                        // Each currency row gets the header id that was just generated on the same
                        // AccesoDatos, so it belongs to the same transaction as the header.
                        valInsert = objMone[i].AddCajaChicaMoneda(objAd, IdCajaChica);
                        if (valInsert == 0)
                        {
                            _MensajeErrorTransaction = ", Transacción#2 : No se pudo actualizar el tipo de cambio en " + objMone[i].NombreMoneda;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = ", Transacción#1 : No se pudo anular insertar el registro de caja";
                }
            }
            catch (Exception exe)
            {
                // Zeroing the flag here sends the exception path to the rollback below instead of
                // the commit.
                valInsert = 0;
                _MensajeErrorTransaction = ", " + exe.Message;
              
            }
            // Commit or rollback is chosen after the try/catch, so a failure from either the
            // header or any currency row undoes everything.
            if (valInsert != 0)
            {
                objAd.ConfirmTransaction();
            }
            else
            {
                objAd.AbortTransaction();
            }
            // Returns IdCajaChica rather than valInsert, because after the loop valInsert holds
            // the last currency call's result, not the header id.
            return valInsert != 0 ? IdCajaChica : 0;
        }
        /// <summary>
        /// Runs the header half of AperturarCajaChica: one transaction, one addCajaChica call,
        /// commit if the id is nonzero, otherwise roll back and return 0.
        /// </summary>
        public int activarcaja(DataTable dtDetalleVenta)
        {
            int valInsert = 0; //0 no se pudo insertar caja fisica.
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                IdCajaChica = addCajaChica(objAd);
                valInsert = IdCajaChica;

                if (valInsert != 0)
                {
                }
                else
                {
                    _MensajeErrorTransaction = ", Transacción#1 : No se pudo anular insertar el registro de caja";
                }
            }
            catch (Exception exe)
            {
                valInsert = 0;
                _MensajeErrorTransaction = ", " + exe.Message;
            }
            if (valInsert != 0)
            {
                objAd.ConfirmTransaction();
            }
            else
            {
                objAd.AbortTransaction();
            }
            return valInsert != 0 ? IdCajaChica : 0;
        }
        
        /// <summary>
        /// Runs outside any transaction and sends only IdCajaChica, ObservacionCierre, FechaCierre,
        /// MontoEfectivo and FechaModificacion, so these must be set before the call.
        /// </summary>
        public int CerrarCajaChica()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] {IdCajaChica, ObservacionCierre, FechaCierre,MontoEfectivo, FechaModificacion};
            return objAd.ExecuteQuery("spCerrarCajaChica", parametros);
        }
        /// <summary>
        /// Takes the box id as an argument instead of reading IdCajaChica.
        /// </summary>
        public int activarCajaChica(int idcajachica2)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { idcajachica2 };
            return objAd.ExecuteQuery("spabrirCajaChica", parametros);
        }
        
        /// <summary>
        /// Filters by the FechaApertura–FechaCierre range, the caller's pTipo, IdUsuario and
        /// CodEstablecimiento, so all of these must be set first.
        /// </summary>
        public DataTable fillCajaChica(int pTipo)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { FechaApertura, FechaCierre, pTipo, IdUsuario, CodEstablecimiento };
            return objAd.ExecuteQueryData("spFillCajaChica", parametros);
        }

        public DataTable getCajaChica()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCajaChica };
            return objAd.ExecuteQueryData("spGetCajaChica", parametros); 
        }
        
        public DataTable getCajaChicaAbiertaPorUsuario()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdUsuario, CodEstablecimiento };
            return objAd.ExecuteQueryData("spGetCajaChicaAbiertaPorUsuario", parametros);
        }

        /// <summary>
        /// This and the summary reads below depend only on the month and period strings passed in,
        /// not on the instance's state.
        /// </summary>
        public DataTable GetResuCobrosVentasPorPeriodoMes(string pMes, string pPeriodo)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pMes, pPeriodo};
            return objAd.ExecuteQueryData("spGetResuCobrosVentasPorPeriodoMes", parametros); 
        }
        public DataTable GetResuCobrosVentPasadasPorMesPerio(string pMes, string pPeriodo)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pMes, pPeriodo };
            return objAd.ExecuteQueryData("spGetResuCobrosVentPasadasPorMesPerio", parametros); 
        }
        public DataTable GetResumenVentasPorMesPeriodo(string pMes, string pPeriodo)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pMes, pPeriodo };
            return objAd.ExecuteQueryData("spGetResumenVentasPorMesPeriodo", parametros); 
        }
        public DataTable GetResuOperaPorPeriodo(string pMes, string pPeriodo)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pMes, pPeriodo };
            return objAd.ExecuteQueryData("spGetResuOperaPorPeriodo", parametros); 
        }
        public DataTable GetResuPorFormaPagoPerMes(string pMes, string pPeriodo)
        { 
            var objAd = new AccesoDatos();
            var parametros = new object[] { pMes, pPeriodo };
            return objAd.ExecuteQueryData("spGetResuPorFormaPagoPerMes", parametros); 
        }
        public DataTable GetResuPorTipoOperaPerMes(string pMes, string pPeriodo)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pMes, pPeriodo };
            return objAd.ExecuteQueryData("spGetResuPorTipoOperaPerMes", parametros); 
        }
        /// <summary>
        /// Uses the establishment passed as an argument, not the CodEstablecimiento property, along
        /// with the caller's row count pMostrar.
        /// </summary>
        public DataTable GetUltimasPlanillas(string pCodEstablecimiento, int pMostrar)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pCodEstablecimiento, pMostrar };
            return objAd.ExecuteQueryData("spGetUltimasPlanillas", parametros); 
        }
        /// <summary>
        /// Filters by IdUsuario alone, without an establishment.
        /// </summary>
        public DataTable GetUltimoMontoCierre()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdUsuario };
            return objAd.ExecuteQueryData("spGetUltimoMontoCierre", parametros); 
        }
        public DataTable GetUltidcajaCierre()
        {
            var objAd = new AccesoDatos();
            // An empty array is passed, so the procedure receives no arguments.
            var parametros = new object[] {  };
            return objAd.ExecuteQueryData("spGeyultidCajaChica", parametros);
        }

        /// <summary>
        /// Keyed by the box id and the cash-bank id; IdCajaBanco comes from configuration unless it
        /// is set explicitly.
        /// </summary>
        public DataTable totalesOperacionPorFormaPago()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCajaChica, IdCajaBanco};
            return objAd.ExecuteQueryData("spTotalesOperacionPorFormaPago", parametros); 
        }
        /// <summary>
        /// Takes the warehouse id as an argument instead of using CodEstablecimiento.
        /// </summary>
        public DataTable datoEmpresaAlterno(string idalmacen)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { idalmacen };
            return objAd.ExecuteQueryData("spdatoEmpresaAlterno", parametros); 
        }

        public DataTable totalesOperacionPorTipo()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdCajaChica, IdCajaBanco };
            return objAd.ExecuteQueryData("spTotalesOperacionPorTipo", parametros); 
        }
    }
}
