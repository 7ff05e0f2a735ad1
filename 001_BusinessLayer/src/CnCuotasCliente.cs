/*
 * Builds the cuotas of a client credit and saves them as one transaction. GenerarCuotasCredito
 * opens a single DataLayer.AccesoDatos, starts a transaction and has each cuota in the list insert
 * itself through that shared object. It commits only if no insert reported zero; a zero result or
 * an exception rolls everything back. Failure text is kept on the instance and appended to the
 * shared data-layer message by MessageErrorConnection. The other methods search, list, reschedule
 * or update cuotas, each on its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BusinessLayer
{
    public class CnCuotasCliente
    {
        /// <summary>
        /// Starts empty and is written only by GenerarCuotasCredito when it fails. Nothing here
        /// clears it, so it holds the text from the last failed call on this instance.
        /// </summary>
        private string _MensajeErrorTransaction = "";
        public string CodigoCredito { get; set; }
        public string EstadoConfirma { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public int IdCuotasCliente { get; set; }
        public string MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral + this._MensajeErrorTransaction; }
        }

        public double MontoCuota { get; set; }
        public int NroCuota { get; set; }

        public CnCuotasCliente()
        {
        }

        /// <summary>
        /// Runs on the AccesoDatos whose transaction the caller has started. It neither commits nor
        /// aborts; GenerarCuotasCredito does that.
        /// </summary>
        public int addCuotasCliente(DataLayer.AccesoDatos objAd)
        {
            object[] lstData = { IdCuotasCliente, NroCuota, FechaVencimiento, MontoCuota, CodigoCredito };
            return objAd.ExecuteQueryOutputTransaction("spAddCuotasCliente", lstData);
        }

        public DataTable fillCuotasCliente(string textoBuscar)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { textoBuscar };
            return pAcceso.ExecuteQueryData("spFillCuotasCliente", lstData);
        }

        public int GenerarCuotasCredito(List<CnCuotasCliente> lista)
        {
            // band holds the latest insert's result: zero means failure, anything else success.
            int band = 0;
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            try
            {
                pAcceso.StartTransaccion();
                // An empty list skips the loop and leaves band at 0, so the call aborts and
                // returns 0 without setting a message.
                for (int i = 0; i < lista.Count; i++)
                {
                    band = lista[i].addCuotasCliente(pAcceso);

                    if (band == 0)
                    {
                        this._MensajeErrorTransaction = " ,Transacción #RC001 : Al Agregar la Cuota Nro : " + lista[i].NroCuota;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                band = 0;
                this._MensajeErrorTransaction = " ,Transacción #RC00 : Excepción " + ex.Message;
            }
            // The decision comes after the try/catch so that both the break on zero and an
            // exception reach the abort. On success the return is the last cuota's result: three
            // cuotas returning 5, 6 and 7 give 7.
            if (band != 0)
            {
                pAcceso.ConfirmTransaction();
            }
            else
            {
                pAcceso.AbortTransaction();
            }
            return band;
        }


        public DataTable getAllCuotasCliente()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            return pAcceso.ExecuteQueryData("spGetAllCuotasCliente");
        }

        public DataTable getCuotasPorCredito()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { CodigoCredito };
            return pAcceso.ExecuteQueryData("spGetCuotasPorCredito", lstData);        
        }

        public int SetReprogramar()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdCuotasCliente, FechaVencimiento, EstadoConfirma };
            return pAcceso.ExecuteQuery("spSetReprogramar", lstData);        
        }

        public int updateCuotasCliente(string CodigoCuotasClienteAntes)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdCuotasCliente, NroCuota, FechaVencimiento, MontoCuota, CodigoCredito, 
            CodigoCuotasClienteAntes };
            return pAcceso.ExecuteQuery("spUpdateCuotasCliente", lstData);
        }
    }
}
