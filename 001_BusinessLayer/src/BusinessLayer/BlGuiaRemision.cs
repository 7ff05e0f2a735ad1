/*
 * Handles GuiaRemision records. Listing, printing and updates each run on their own AccesoDatos.
 * RegistrarGuiaRemision inserts a guide and writes its Serie and Nro onto the linked BlMovimiento
 * inside one transaction, using AddGuiaRemision as the step that takes the caller's AccesoDatos.
 * Failures on that path leave a numbered text in _MensajeErrorTransaction, which
 * MessageErrorConnection appends to the shared static message.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlGuiaRemision
    {
        private String _MensajeErrorTransaction;
        public string Carreta { get; set; }

        public string Chofer { get; set; }

        public string CodEstablecimiento { get; set; }

        public string CodMovimiento { get; set; }

        public string Constancia { get; set; }

        public string EmpresaTransporte { get; set; }

        public string Estado { get; set; }

        public DateTime FechaEmision { get; set; }

        public DateTime FechaRegistro { get; set; }

        public DateTime FechaTransporte { get; set; }

        public int IdCliente { get; set; }

        public int IdGuia { get; set; }

        public int IdUsuario { get; set; }

        public string Licencia { get; set; }

        public string Llegada { get; set; }

        public string Marca { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }

        public string MotivoTraslado { get; set; }

        public string Nro { get; set; }

        public string Partida { get; set; }

        public string Placa { get; set; }

        public string RucTrans { get; set; }

        public string Serie { get; set; }

        public int AddGuiaRemision(AccesoDatos objAd)
        {
            // Twenty-two values in fixed positions; the trailing comma adds no element.
            // UpdateGuiaRemision omits CodMovimiento, Serie, Nro and FechaRegistro, so the two
            // arrays differ and must be edited separately.
            object[] ArrayParameter = { IdGuia,	CodMovimiento,	Serie,	Nro,	FechaEmision,	FechaRegistro,	IdUsuario,	Partida,
            Llegada,	FechaTransporte,	Chofer,	Placa,	Carreta,	Licencia,	Marca,	EmpresaTransporte,	Estado,	IdCliente,	
            CodEstablecimiento,	RucTrans,	Constancia,	MotivoTraslado,};
            return objAd.ExecuteQueryOutputTransaction("spAddGuiaRemision", ArrayParameter);
        }

        public DataTable FillGuiaRemision(DateTime pDesde, DateTime pHasta)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { CodEstablecimiento, pDesde, pHasta };
            return objAd.ExecuteQueryData("spFillGuiaRemision", ArrayParameter);
        }

        public DataTable GetGuiaRemisionPorMovimiento()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.CodMovimiento };
            return objAd.ExecuteQueryData("spGetGuiaRemisionPorMovimiento", ArrayParameter);
        }

        public DataTable PrintGuiaRemision()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.IdGuia };
            return objAd.ExecuteQueryData("spPrintGuiaRemision", ArrayParameter);
        }

        /// <summary>
        /// Returns the new guide id on commit and 0 otherwise. Example: if the insert yields 57 and
        /// the movement update yields 1, the transaction commits and 57 is returned. If the
        /// movement update yields 0, it aborts and 0 is returned.
        /// </summary>
        public int RegistrarGuiaRemision()
        {
            Int32 Result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                // A zero id leaves Result at its initial 0, so the abort branch below runs.
                this.IdGuia = this.AddGuiaRemision(objAd);
                if (this.IdGuia != 0)
                {
                    BlMovimiento mov = new BlMovimiento();
                    // The movement receives this guide's Serie, Nro and CodMovimiento and is
                    // updated on the same AccesoDatos, so both writes commit or roll back
                    // together.
                    mov.SerieGuia = this.Serie;
                    mov.NroGuia = this.Nro;
                    mov.CodigoMovimiento = this.CodMovimiento;
                    Result = mov.updateGuiaMovimiento(objAd);
                    if (Result == 0)
                    {
                        _MensajeErrorTransaction = " ,Transacción #02 : Al actualiza el Nro de Guia ";                         
                    }
                }
                else 
                {
                    _MensajeErrorTransaction = " ,Transacción #01 : Al insertar la Guia de Remisión";                     
                }
            }
            catch (Exception Ex)
            {
                Result = 0;
                _MensajeErrorTransaction = " ,Transacción #00 : Excepción "+Ex.Message;
            }
            // Decided after the try, so an exception in any step also ends in AbortTransaction.
            if (Result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();
            return Result != 0 ? this.IdGuia : 0;
        }

        public int UpdateEstadoGuiaRemision()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.IdGuia, this.Estado };
            return objAd.ExecuteQuery("spUpdateEstadoGuiaRemision", ArrayParameter);
        }

        public int UpdateGuiaRemision()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdGuia,	FechaEmision,	IdUsuario,	Partida,
            Llegada,	FechaTransporte,	Chofer,	Placa,	Carreta,	Licencia,	Marca,	EmpresaTransporte,	Estado,	IdCliente,	
            CodEstablecimiento,	RucTrans,	Constancia,	MotivoTraslado,};
            return objAd.ExecuteQuery("spUpdateGuiaRemision", ArrayParameter);
        }
    }
}
