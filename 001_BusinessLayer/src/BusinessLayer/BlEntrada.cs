/*
 * Represents one stock-entry line and its database operations, including a routine that records a
 * movement header and its lines as one unit. Simple reads and stand-alone writes open a fresh
 * AccesoDatos each time. Methods that take an AccesoDatos run their procedure on the caller's
 * connection through the Transaction variants, so they join a transaction the caller started.
 * RegistrarEntradaAlmacen drives that path: it starts the transaction, gets the movement code from
 * BlMovimiento and stamps it on each line. It then inserts the lines and confirms or aborts them
 * all together, leaving a coded note in _MensajeErrorTransaction when something fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlEntrada
    {
        /// <summary>
        /// Assigned only on the failure paths of RegistrarEntradaAlmacen and starts as null, which
        /// the concatenation in MessageErrorConnection treats as an empty string.
        /// </summary>
        private string _MensajeErrorTransaction;
        /// <summary>
        /// Starts as FlagLogico.SI and is sent to spAddEntrada exactly as held, so a caller sets it
        /// only when an entry needs a different value.
        /// </summary>
        private string _ActualizaStock = FlagLogico.SI;

        public string ActualizaStock 
        {
            get
            {
                return _ActualizaStock;
            }
            set
            {
                _ActualizaStock = value;
            }
        }

        public double Cantidad { get; set; }

        public string CodigoMovimiento { get; set; }

        public string CodigoProducto { get; set; }

        public DateTime FechaEntrada { get; set; }

        public int IdEntrada { get; set; }

        public int IdLote { get; set; }

        public string MessageErrorConnection 
        { 
            get 
            { 
                return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; 
            } 
        }

        public double PCompra { get; set; }

        public double PCompraFact { get; set; }

        public double PCompraMonOri { get; set; }

        public double PVenta { get; set; }

        public double PVentaMedio { get; set; }

        public double PVentaMinimo { get; set; }
        
        public double Stock { get; set; }
        
        public double TipoCambio { get; set; }

        /// <summary>
        /// Agrega la cantidad a la entrada
        /// </summary>
        /// <returns></returns>
        public int AddCantidadEntrada()
        {
            AccesoDatos objAd = new AccesoDatos();
            // The quantity and the stock are sent together with the entry key, on a new connection
            // outside any caller transaction.
            object[] myParams = { IdEntrada, Cantidad, Stock };
            int result = objAd.ExecuteQuery("spAddCantidadEntrada", myParams);

            return result;
        }

        /// <summary>
        /// agrega un nuevo detalle de entrada
        /// </summary>
        /// <returns></returns>
        public int addEntrada(AccesoDatos objAd, string pCodAlmacen)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            // Fifteen values matched to spAddEntrada by position. pCodAlmacen comes from the
            // argument, not from a property, and sits between FechaEntrada and ActualizaStock.
            object[] myParams = { IdEntrada,
                                    CodigoMovimiento,
                                    Cantidad,
                                    PCompra,
                                    Stock,
                                    CodigoProducto,
                                    TipoCambio,
                                    FechaEntrada,
                                    pCodAlmacen,
                                    ActualizaStock,
                                    PVenta,
                                    IdLote,
                                    PVentaMedio,
                                    PVentaMinimo,
                                    PCompraMonOri};

            // Runs on the caller's AccesoDatos, which is how RegistrarEntradaAlmacen confirms or
            // aborts every line together. That caller treats a 0 result as failure.
            int result = ad.ExecuteQueryOutputTransaction("spAddEntrada", myParams);

            return result;
        }

        /// <summary>
        /// Like the other methods taking an AccesoDatos, this is meant for a connection on which
        /// the caller has started a transaction, because it calls ExecuteQueryTransaction.
        /// </summary>
        public int AddStockEntrada(AccesoDatos objAd)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            object[] myParams = { IdEntrada, Stock };
            int result = ad.ExecuteQueryTransaction("spAddStockEntrada", myParams);

            return result;
        }

        public int DeleteEntrada()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdEntrada };
            int result = objAd.ExecuteQuery("spDeleteEntrada", myParams);

            return result;
        }

        public DataTable FillEntradaPorMovDescMar(string desc, string mar)
        {
            AccesoDatos objAd = new AccesoDatos();
            // CodigoMovimiento comes from the property, while desc and mar come from the
            // arguments.
            object[] myParams = { CodigoMovimiento, desc, mar };
            DataTable result = objAd.ExecuteQueryData("spFillEntradaPorMovDescMar", myParams);

            return result;
        }

        public DataTable FillNotasIngresoPendFact()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoMovimiento };
            DataTable result = objAd.ExecuteQueryData("spFillNotasIngresoPendFact", myParams);

            return result;
        }

        /// <summary>
        /// Trae el detalle de la entrada
        /// </summary>
        /// <returns></returns>
        public DataTable getEntrada()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdEntrada };
            DataTable result = objAd.ExecuteQueryData("spGetEntrada", myParams);

            return result;
        }

        public DataTable GetEntradaPorMovimientoGroup()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoMovimiento };
            DataTable result = objAd.ExecuteQueryData("spGetEntradaPorMovimientoGroup", myParams);

            return result;
        }

        /// <summary>
        /// Trae las entradas de un producto
        /// </summary>
        /// <returns></returns>
        public DataTable getEntradaPorProducto(AccesoDatos objAd)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            object[] myParams = { CodigoProducto };
            DataTable result = ad.ExecuteQueryDataTransaction("spGetEntradasPorProducto", myParams);

            return result;
        }

        /// <summary>
        /// Returns the last addEntrada result, which is nonzero only when the header and every line
        /// were inserted. For example, with three lines where the second returns 0, the loop stops,
        /// the message names the second line's product and AbortTransaction is called for the whole
        /// batch. An empty list leaves result at 0, so the path that aborts is taken.
        /// </summary>
        public int RegistrarEntradaAlmacen(List<BlEntrada> pListaDetalle, BlMovimiento objMov)
        {
            int result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                // Must come before addMovimiento so that the header and the lines all go through
                // the same objAd.
                objAd.StartTransaccion();

                // The code is kept on this instance and copied to each line before its insert. An
                // empty string is taken as failure to create the header.
                CodigoMovimiento = objMov.addMovimiento(objAd); 
                
                if (CodigoMovimiento != "")
                {
                    for (int i = 0; i < pListaDetalle.Count; i++)
                    {
                        pListaDetalle[i].CodigoMovimiento = CodigoMovimiento;
                        result = pListaDetalle[i].addEntrada(objAd, objMov.CodigoAlmacen);
                        if (result == 0)
                        {
                            _MensajeErrorTransaction = " ,Transacción #02 : Al registrar la salida del producto " + pListaDetalle[i].CodigoProducto;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #01 : Al insertar el Movimiento";
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown inside the loop, forces result to 0 so that
                // the block below aborts.
                result = 0;
                _MensajeErrorTransaction = " ,Transacción #00 : Excepción " + ex.Message;
            }

            // The commit-or-abort decision sits after the try/catch, so both the normal path and
            // the exception path end the transaction.
            if (result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return result;
        }

        public int SetPrecioCompraEntrada(AccesoDatos objAd)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            object[] myParams = { IdEntrada, PCompra};

            int result = ad.ExecuteQueryTransaction("spSetPrecioCompraEntrada", myParams);

            return result;
        }

        /// <summary>
        /// Writes PCompraFact through its own procedure, while SetPrecioCompraEntrada writes
        /// PCompra. Both run on the caller's connection.
        /// </summary>
        public int SetPrecioCompraFactEntrada(AccesoDatos objAd)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            object[] myParams = { IdEntrada, PCompraFact };

            int result = ad.ExecuteQueryTransaction("spSetPrecioCompraFactEntrada", myParams);

            return result;
        }

        /// <summary>
        /// Despite the sp prefix this is a C# method. It runs spGetComprasProvPorProducto with
        /// CodigoProducto on a new connection.
        /// </summary>
        public DataTable spGetComprasProvPorProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto };
            DataTable result = objAd.ExecuteQueryData("spGetComprasProvPorProducto", myParams);

            return result;
        }

        /// <summary>
        /// Sends the same two values as AddStockEntrada, but to spUpdateStockEntrada.
        /// </summary>
        public int updateStockEntrada(AccesoDatos objAd)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            object[] myParams = { IdEntrada, Stock };
            int result = ad.ExecuteQueryTransaction("spUpdateStockEntrada", myParams);

            return result;
        }
    }
}
