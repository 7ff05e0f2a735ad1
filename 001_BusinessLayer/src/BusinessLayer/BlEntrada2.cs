/*
 * Records stock entries into a warehouse and reads them back. RegistrarEntradaAlmacen opens one
 * DataLayer.AccesoDatos transaction, inserts the movement through BlMovimiento2, stamps the
 * movement code on each detail and passes that same accessor to addEntrada, so all the rows commit
 * or roll back together. Methods that take an AccesoDatos run on the caller's accessor, while the
 * others create their own. Text describing a failed transaction is appended to
 * MessageErrorConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BusinessLayer
{
    public class BlEntrada2
    {
        /// <summary>
        /// Sent to spAddEntrada2 as the stock-update flag. It defaults to FlagLogico.SI unless a
        /// caller changes it before addEntrada runs.
        /// </summary>
        private string _ActualizaStock = FlagLogico.SI;
        /// <summary>
        /// Only RegistrarEntradaAlmacen sets this, with a step-tagged reason: #00 for an exception,
        /// #01 for the movement insert, #02 for a detail insert. MessageErrorConnection appends it
        /// after the general message.
        /// </summary>
        private string _MensajeErrorTransaction;

        public string ActualizaStock
        {
            get { return _ActualizaStock; }
            set { _ActualizaStock = value; }
        }
        public double Cantidad { get; set; }
        public String CodigoMovimiento2 { get; set; }
        public String CodigoProducto { get; set; }
        public DateTime FechaEntrada { get; set; }
        public int IdEntrada2 { get; set; }
        public int IdLote { get; set; }
        public String MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }
        public double PCompra { get; set; }
        public double PCompraFact { get; set; }
        public double PCompraMonOri { get; set; }
        public double PVenta { get; set; }
        public double PVentaMedio { get; set; }
        public double PVentaMinimo { get; set; }
        public double Stock { get; set; }
        public double TipoCambio { get; set; }

        public BlEntrada2()
        {

        }
        public int AddCantidadEntrada()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            Object[] param = {
                                IdEntrada2,
                                Cantidad,
                                Stock
                             };
            return ad.ExecuteQuery("spAddCantidadEntrada", param);
        }

        //Registrar entrada de varios productos a almacen en una sola transaccion
        public int RegistrarEntradaAlmacen(List<BlEntrada2> pListaDetalle, BlMovimiento2 objMov)
        {
            // Stays 0 until a detail insert succeeds, and the finally block commits only on a
            // nonzero value. An empty detail list therefore rolls back the movement and returns 0
            // without setting a transaction message.
            int intResultado = 0;

            DataLayer.AccesoDatos objAd = new DataLayer.AccesoDatos();

            try
            {
                objAd.StartTransaccion();

                // The movement must be inserted first because its returned code is the key that
                // every detail row is written under. An empty code is treated as failure.
                this.CodigoMovimiento2 = objMov.addMovimiento(objAd);

                if (this.CodigoMovimiento2 != "")
                {
                    for (int i = 0; i < pListaDetalle.Count; i++)
                    {
                        pListaDetalle[i].CodigoMovimiento2 = this.CodigoMovimiento2;

                        // Each detail is written with the movement's warehouse code, and the first
                        // 0 result stops the loop. For example, with three details where the
                        // second returns 0, the third is never sent and the first is rolled back.
                        intResultado = pListaDetalle[i].addEntrada(objAd, objMov.CodigoAlmacen);

                        if (intResultado == 0)
                        {
                            this._MensajeErrorTransaction = " ,Transacción #02 : Al registrar la salida del producto " + pListaDetalle[i].CodigoProducto;
                            break;

                        }
                    }
                }
                else
                {

                    this._MensajeErrorTransaction = " ,Transacción #01 : Al insertar el Movimiento";
                }
            }
            catch (Exception ex)
            {

                intResultado = 0;

                this._MensajeErrorTransaction = " ,Transacción #00 : Excepción " + ex.Message;
            }
            finally
            {
                // A nonzero result here means the movement code was non-empty and every detail
                // insert returned nonzero. Any other path, including an exception, rolls back.
                if (intResultado != 0)
                {
                    objAd.ConfirmTransaction();
                }
                else
                {
                    objAd.AbortTransaction();
                }
            }

            return intResultado;
        }

        public int addEntrada(DataLayer.AccesoDatos objAd,string pCodAlmacen)
        {
            // The values must stay in the order of spAddEntrada2's parameters, with pCodAlmacen
            // placed between FechaEntrada and ActualizaStock.
            Object[] param = {
                                IdEntrada2,
                                CodigoMovimiento2,
                                Cantidad,
                                PCompra,
                                Stock,
                                CodigoProducto,
                                TipoCambio,
                                FechaEntrada,
                                pCodAlmacen ,
                                ActualizaStock,
                                PVenta,
                                IdLote,
                                PVentaMedio,
                                PVentaMinimo,
                                PCompraMonOri
                                 
                                };

            // Runs on the caller's accessor so the insert joins its transaction.
            // RegistrarEntradaAlmacen treats a 0 return as failure.
            return objAd.ExecuteQueryOutputTransaction("spAddEntrada2", param);
        }

        public int AddStockEntrada(DataLayer.AccesoDatos objAd)
        {
            Object[] param = {
                                IdEntrada2,
                                Stock
                             };
            // Runs on the caller's accessor instead of a new one, so the stock update belongs to
            // whatever transaction that accessor holds.
            return objAd.ExecuteQueryTransaction("spAddStockEntrada",param);
        }
        public int DeleteEntrada()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            Object[] param = { IdEntrada2 };
            return ad.ExecuteQuery("spDeleteEntrada",param);
        }

        public DataTable GetEntradaPorMovimientoGroup()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            Object[] param = { CodigoMovimiento2 };
            return ad.ExecuteQueryData("spGetEntradaPorMovimientoGroup2", param);
        }



        public DataTable getEntrada()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            Object[] param = { this.IdEntrada2 };
            return ad.ExecuteQueryData("spGetEntrada", param);
        }

        public DataTable getEntradaPorProducto(DataLayer.AccesoDatos objAd)
        {
            Object[] param = { this.CodigoProducto };
            return objAd.ExecuteQueryDataTransaction("spGetEntradasPorProducto",param);
        }


    }
}
