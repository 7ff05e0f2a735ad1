/*
 * Holds one customer credit as settable properties and maps it onto stored-procedure calls through
 * AccesoDatos. Lookups and plain updates open their own AccesoDatos. addCreditoCliente,
 * updateEstadoCredito and UpdateEstadoCreditoPorOperacion take the caller's instance, so they run
 * inside a transaction the caller started. RegistrarCreditoCliente and RegistrarNuevoCredito are
 * such callers. Each one inserts the credit, writes the rows that depend on it and marks the
 * affected sales as DeudaGenerada. It commits only if every step returned non-zero, and keeps the
 * failure text for MessageErrorConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCreditoCliente
    {
        /// <summary>
        /// When non-empty, RegistrarNuevoCredito sets the credit with this code to Cancelado in the
        /// same transaction. It is also sent to spAddCreditoCliente together with SaldoAmortizado.
        /// </summary>
        public string CodAmortizado { get; set; }
        public string CodEstablecimiento { get; set; }

        public string CodigoCredito { get; set; }

        public string CodigoVenta { get; set; }

        public string EsDeudaCargada { get; set; }

        public string Estado { get; set; }

        public string EstadoCredito { get; set; }

        public DateTime FechaCredito { get; set; }

        public DateTime FechaModificacion { get; set; }

        public DateTime FechaPrimerPago { get; set; }

        public DateTime FechaRegistro { get; set; }

        public string Generacion { get; set; }

        public int IdCliente { get; set; }

        public int IdTipoCredito { get; set; }

        public int IdTipoPlazoPago { get; set; }

        /// <summary>
        /// Appends this instance's last transaction message to the shared AccesoDatos text, so
        /// after a failed Registrar call it ends with the step-specific reason.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }

        public double MontoCredito { get; set; }

        public string Nota { get; set; }

        public int NroCuotas { get; set; }

        public string PorModificar { get; set; }

        public string Responsable { get; set; }

        public string ResponsableModificacion { get; set; }
        public double SaldoAmortizado { get; set; }
        public string SumarFeriados { get; set; }

        /// <summary>
        /// Only the failure branches below write this field and nothing resets it, so a later
        /// successful call still reports an earlier message.
        /// </summary>
        private string _MensajeErrorTransaction = "";
        /// <summary>
        /// Needs StartTransaccion already called on objAd. The procedure's output code is returned
        /// as text, and the Registrar methods treat a null or empty code as failure. The values
        /// travel as one ordered array, so any new field must go where the procedure expects it.
        /// </summary>
        public string addCreditoCliente(AccesoDatos objAd)
        {
            object[] parameterValues = { CodigoCredito, FechaCredito, MontoCredito, IdCliente, IdTipoCredito, FechaRegistro, Responsable, FechaModificacion, ResponsableModificacion, Estado, EstadoCredito, CodigoVenta, Nota, PorModificar, EsDeudaCargada, NroCuotas, FechaPrimerPago, IdTipoPlazoPago, SumarFeriados, Generacion, CodEstablecimiento, CodAmortizado, SaldoAmortizado };
            string Id = objAd.ExecuteQueryOutputTransactionString("spAddCreditoCliente", parameterValues);
            return Id;
        }

        public DataTable fillClienteConCredito(string textoBuscar, int Tipo)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar, Tipo };
            var dt = objAd.ExecuteQueryData("spFillClienteConCredito", parameterValues);
            return dt;
        }

        public DataTable FillCredito(int tipo, string textoBuscar)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { tipo, textoBuscar };
            var dt = objAd.ExecuteQueryData("spFillCredito", parameterValues);
            return dt;
        }

        public DataTable getAllCreditoCliente()
        {
            var objAd = new AccesoDatos();
            var dt = objAd.ExecuteQueryData("spGetAllCreditoCliente");
            return dt;
        }

        /// <summary>
        /// Keyed on the CodigoCredito property, so set it before calling; GetCreditoCuotas works
        /// the same way.
        /// </summary>
        public DataTable getCreditoCliente()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodigoCredito };
            var dt = objAd.ExecuteQueryData("spGetCreditoCliente", parameterValues);
            return dt;
        }

        public DataTable GetCreditoCuotas()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodigoCredito };
            var dt = objAd.ExecuteQueryData("spGetCreditoCuotas", parameterValues);
            return dt;
        }

        /// <summary>
        /// Inserts the credit, then one installment per row of dtCuotas, and then, unless
        /// pIsCargaDeuda is true, marks the sale in CodigoVenta as DeudaGenerada. Every step runs
        /// in one transaction. Returns the new code on commit, or an empty string after abort.
        /// </summary>
        public string RegistrarCreditoCliente(DataTable dtCuotas, bool pIsCargaDeuda)
        {
            int Ifound = 1;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                CnCuotasCliente objCuo = new CnCuotasCliente();
                objAd.StartTransaccion();
                CodigoCredito = addCreditoCliente(objAd);
                // A null code becomes empty, so the single check below covers both cases.
                if (CodigoCredito == null)
                {
                    CodigoCredito = "";
                }
                if (CodigoCredito != "")
                {
                    // Each row needs NroCuota, FechaVencimiento and MontoCuota as text the current
                    // culture can parse; a parse error throws and aborts everything. The one
                    // objCuo is reused, each row overwriting its fields. An empty table skips the
                    // loop, leaves Ifound at 1 and commits a credit with no installments.
                    for (int index = 0; index < dtCuotas.Rows.Count; index++)
                    {
                        objCuo.NroCuota = int.Parse(dtCuotas.Rows[index]["NroCuota"].ToString());
                        objCuo.FechaVencimiento = DateTime.Parse(dtCuotas.Rows[index]["FechaVencimiento"].ToString());
                        objCuo.MontoCuota = double.Parse(dtCuotas.Rows[index]["MontoCuota"].ToString());
                        objCuo.CodigoCredito = CodigoCredito;
                        Ifound = objCuo.addCuotasCliente(objAd);
                        if (Ifound == 0)
                        {
                            _MensajeErrorTransaction = ": #RCC02 No se pudo agregar la cuota : " + index;
                            break;
                        }
                    }

                    if (Ifound != 0)
                    {
                        if (pIsCargaDeuda == false)
                        {
                            BlVenta objVe = new BlVenta();
                            objVe.EstadoPago = FlagEstadoPago.DeudaGenerada;

                            objVe.CodigoVenta = CodigoVenta;
                            Ifound = objVe.UpdateEstadoPagoVenta(objAd);
                            if (Ifound == 0)
                            {
                                _MensajeErrorTransaction = ": #RCC03 No se pudo Actualizar la venta";
                            }
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = ": #RCC001 No se pudo registrar el credito";
                    Ifound = 0;
                }
            }
            catch (Exception ex)
            {
                Ifound = 0;
                _MensajeErrorTransaction = ", Transacción#RCC00 : Error de Excepción :" + ex.Message;
            }
            // Any zero result or exception aborts, so a partly written credit is rolled back. The
            // CodigoCredito property may still hold the aborted insert's code, but the return
            // value is then empty.
            if (Ifound != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return Ifound != 0 ? CodigoCredito : "";
        }

        /// <summary>
        /// Like RegistrarCreditoCliente, but one credit covers several sales. It optionally cancels
        /// the credit named by CodAmortizado. Then, for each BlCreditoVenta, it links the entry to
        /// the new code and marks its sale as DeudaGenerada.
        /// </summary>
        public string RegistrarNuevoCredito(List<BlCreditoVenta> lista)
        {
            int Ifound = 1;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                CnCuotasCliente objCuo = new CnCuotasCliente();
                objAd.StartTransaccion();
                CodigoCredito = addCreditoCliente(objAd);
                if (CodigoCredito == null)
                {
                    CodigoCredito = "";
                }
                if (CodigoCredito != "")
                {
                    if (this.CodAmortizado != "")
                    {
                        // A separate instance keeps this object's CodigoCredito, the new code
                        // needed below, from being overwritten.
                        BlCreditoCliente objC = new BlCreditoCliente();
                        objC.EstadoCredito = FlagEstadoCredito.Cancelado;
                        objC.CodigoCredito = CodAmortizado;
                        Ifound = objC.updateEstadoCredito(objAd);
                        if (Ifound == 0)
                        {
                            _MensajeErrorTransaction = ": #TCCC2 No se pudo actualizar actualizar el estado del crédito a pagado";
                        }
                    }
                    if (Ifound != 0)
                    {
                        // The first failure of either call breaks out with Ifound at 0, which also
                        // rolls back links already added. An empty list commits just the credit.
                        for (int index = 0; index < lista.Count; index++)
                        {

                            lista[index].CodigoCredito = CodigoCredito;
                            Ifound = lista[index].addCreditoVenta(objAd);
                            if (Ifound != 0)
                            {



                                BlVenta objVe = new BlVenta();
                                objVe.EstadoPago = FlagEstadoPago.DeudaGenerada;

                                objVe.CodigoVenta = lista[index].CodigoVenta;
                                Ifound =
                                    objVe.UpdateEstadoPagoVenta(objAd);
                                if (Ifound == 0)
                                {
                                    _MensajeErrorTransaction = ": #RCC03 No se pudo Actualizar la venta : " +
                                                          lista[index].CodigoVenta;
                                    break;

                                }
                            }
                            else
                            {
                                _MensajeErrorTransaction = ": #RCC02 No se pudo agregar relacionar la venta : " +
                                                      lista[index].CodigoVenta;
                                break;
                            }

                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = ": #RCC001 No se pudo registrar el credito";
                    Ifound = 0;
                }
            }
            catch (Exception ex)
            {
                Ifound = 0;
                _MensajeErrorTransaction = ", Transacción#RCC00 : Error de Excepción :" + ex.Message;
            }
            if (Ifound != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return Ifound != 0 ? CodigoCredito : "";
        }


        /// <summary>
        /// Runs outside any transaction. It sends the insert's values minus CodAmortizado and
        /// SaldoAmortizado, with CodigoCreditoAntes appended last.
        /// </summary>
        public int updateCreditoCliente(string CodigoCreditoAntes)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodigoCredito, FechaCredito, MontoCredito, IdCliente, IdTipoCredito, FechaRegistro, Responsable, FechaModificacion, ResponsableModificacion, Estado, EstadoCredito, CodigoVenta, Nota, PorModificar, EsDeudaCargada, NroCuotas, FechaPrimerPago, IdTipoPlazoPago, SumarFeriados, Generacion, CodEstablecimiento, CodigoCreditoAntes };
            var r = objAd.ExecuteQuery("spUpdateCreditoCliente", parameterValues);
            return r;
        }

        /// <summary>
        /// Uses the caller's AccesoDatos, so it joins that transaction and RegistrarNuevoCredito
        /// can cancel the old credit atomically with the new one.
        /// </summary>
        public int updateEstadoCredito(AccesoDatos objAd)
        {
            object[] parameterValues = { CodigoCredito, EstadoCredito };
            int r = objAd.ExecuteQueryTransaction("spUpdateEstadoCredito", parameterValues);
            return r;
        }
        /// <summary>
        /// Selects credits by the given operation id instead of CodigoCredito.
        /// </summary>
        public int UpdateEstadoCreditoPorOperacion(AccesoDatos objAd, int pIdOperacion)
        {
            object[] parameterValues = { pIdOperacion, EstadoCredito };
            int r = objAd.ExecuteQueryTransaction("spUpdateEstadoCreditoPorOperacion", parameterValues);
            return r;
        }
    }
}
