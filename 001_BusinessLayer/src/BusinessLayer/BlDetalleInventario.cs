/*
 * Records a product's counted stock in an inventory and carries the difference into warehouse
 * stock. AjustarInventarioAddProducto, AjustarInventarioProductoAdd,
 * AjustarInventarioProductoQuitar and DeleteInventarioProducto each open one AccesoDatos
 * transaction and write the detail row with the transaction overload. They then pass the same
 * AccesoDatos to BlProductoAlmacen, BlEntrada or BlSalida, so the stock change commits or rolls
 * back together with the row. The gap between StockActual and StockRegularizado decides whether an
 * entry or an exit is created. The overloads without an AccesoDatos argument make a single call on
 * their own.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlDetalleInventario
    {
        /// <summary>
        /// Set by the failure paths of the Ajustar... and DeleteInventarioProducto methods, and
        /// appended to the shared connection message.
        /// </summary>
        private string _MensajeErrorTransaction;

        public string CodigoProducto { get; set; }
        public int IdInventario { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }

        public double StockActual { get; set; }
        public double StockRegularizado { get; set; }

        public BlDetalleInventario()
        {
        }

        /// <summary>
        /// Inserts the row using the caller's transaction and returns the int from
        /// ExecuteQueryOutputTransaction. A 0 makes the calling methods abort.
        /// </summary>
        public int addDetalleInventario(AccesoDatos objAd)
        {
            var parametros = new object[]{IdInventario,CodigoProducto,
            StockActual, StockRegularizado};

            return objAd.ExecuteQueryOutputTransaction("spAddDetalleInventario", parametros);
        }

        /// <summary>
        /// Sends the same four values as addDetalleInventario but runs spAddDetalleInventarioIU on
        /// a new AccesoDatos, outside any transaction.
        /// </summary>
        public int addDetalleInventarioIU()
        {
            var objAd = new AccesoDatos();

            var parametros = new object[]{IdInventario,CodigoProducto,
            StockActual, StockRegularizado};

            return objAd.ExecuteQuery("spAddDetalleInventarioIU", parametros);
        }

        /// <summary>
        /// Updates the existing detail row, then sets the product's stock in pCodAlmacen to
        /// StockRegularizado through RegularizarStockProductoAlmacen on the same transaction. If
        /// either step returns 0, both are rolled back.
        /// </summary>
        public int AjustarInventarioAddProducto(string pCodAlmacen)
        {
            var vOperacion = 0;
            var objAd = new AccesoDatos();

            try
            {
                objAd.StartTransaccion();
                vOperacion = UpdateDetalleInventario(objAd);

                if (vOperacion != 0)
                {
                    var objPa = new BlProductoAlmacen
                    {
                        CodigoAlmacen = pCodAlmacen,
                        CodigoProducto = CodigoProducto,
                        Stock = StockRegularizado
                    };

                    vOperacion = objPa.RegularizarStockProductoAlmacen(objAd);

                    if (vOperacion == 0)
                        _MensajeErrorTransaction = " ,Transacción #RC001 : Al Actualizar stock del producto";
                }
                else {
                    _MensajeErrorTransaction = " ,Transacción #RC02 : Al registrar el detalle ";
                }
            }
            catch (Exception e) {
                vOperacion = 0;
                _MensajeErrorTransaction = " ,Transacción #RC00 : Excepción " + e.Message;
            }

            if (vOperacion != 0)
                objAd.ConfirmTransaction();
            else objAd.AbortTransaction();

            return vOperacion;
        }

        /// <summary>
        /// Inserts the detail row and then records an entry for any surplus. The entry is made only
        /// when pCodMovEntrada is not empty and StockRegularizado exceeds StockActual. Example:
        /// StockActual 10 and StockRegularizado 15 give an entry with Cantidad and Stock both 5.
        /// </summary>
        public int AjustarInventarioProductoAdd(string pCodAlmacen, string pCodMovEntrada)
        {
            var vOperacion = 0;
            var objAd = new AccesoDatos();

            try
            {
                objAd.StartTransaccion();
                vOperacion = addDetalleInventario(objAd);

                if (vOperacion == 0)
                {
                    _MensajeErrorTransaction = " ,Transacción #000 : Al registrar el detalle ";
                }
                else
                {
                    // If the movement code is empty or there is no surplus (15 vs 15, or 8 vs 10),
                    // only the detail row is written, and the insert's result alone decides the
                    // commit.
                    if (pCodMovEntrada != "")
                    {
                        if ((StockRegularizado - StockActual) > 0)
                        {
                            var objSa = new BlEntrada
                            {
                                Cantidad = (StockRegularizado - StockActual),
                                CodigoMovimiento = pCodMovEntrada,
                                CodigoProducto = CodigoProducto,
                                Stock = (StockRegularizado - StockActual)
                            };

                            vOperacion = objSa.addEntrada(objAd, pCodAlmacen);

                            if (vOperacion == 0)
                            {
                                _MensajeErrorTransaction = " ,Transacción #002 : Al crear la Entrada del producto";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                vOperacion = 0;
                _MensajeErrorTransaction = " ,Transacción #EX00 : Excepción " + ex.Message;
            }

            if (vOperacion != 0)
                objAd.ConfirmTransaction();
            else objAd.AbortTransaction();

            return vOperacion;
        }

        /// <summary>
        /// Handles a shortfall the way AjustarInventarioProductoAdd handles a surplus. Example:
        /// StockActual 12 and StockRegularizado 9 create a BlSalida of 3 at PVenta 0 through
        /// AddSalidaPeps with FlagLogico.SI, in the same transaction. If there is no shortfall or
        /// pCodMovSal is empty, only the detail row is written.
        /// </summary>
        public int AjustarInventarioProductoQuitar(string pCodAlmacen, string pCodMovSal)
        {
            var vOperacion = 0;
            var objAd = new AccesoDatos();

            try
            {
                objAd.StartTransaccion();
                vOperacion = addDetalleInventario(objAd);

                if (vOperacion == 0)
                {
                    _MensajeErrorTransaction = " ,Transacción #000 : Al registrar el detalle ";
                }
                else
                {
                    if (pCodMovSal != "")
                    {
                        if ((StockActual - StockRegularizado) > 0)
                        {
                            var objSa = new BlSalida
                            {
                                Cantidad = (StockActual - StockRegularizado),
                                CodigoMovimiento = pCodMovSal,
                                CodigoProducto = CodigoProducto,
                                PVenta = 0,
                            };

                            vOperacion = objSa.AddSalidaPeps(objAd, pCodAlmacen, FlagLogico.SI);

                            if (vOperacion == 0)
                            {
                                _MensajeErrorTransaction = " ,Transacción #002 : Al crear la salida del producto";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                vOperacion = 0;
                _MensajeErrorTransaction = " ,Transacción #EX00 : Excepción " + ex.Message;
            }

            if (vOperacion != 0)
                objAd.ConfirmTransaction();
            else objAd.AbortTransaction();

            return vOperacion;
        }

        /// <summary>
        /// This overload joins the caller's transaction. The overload below runs the same procedure
        /// on its own AccesoDatos.
        /// </summary>
        public int DeleteDetalleInventario(AccesoDatos objAd)
        {
            var parametros = new object[] { IdInventario, CodigoProducto };
            return objAd.ExecuteQueryTransaction("spDeleteDetalleInventario", parametros);
        }

        public int DeleteDetalleInventario()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdInventario, CodigoProducto };
            return objAd.ExecuteQuery("spDeleteDetalleInventario", parametros);
        }

        /// <summary>
        /// Removes the detail row and sets the warehouse stock back to StockActual, reversing what
        /// AjustarInventarioAddProducto did when it set the stock to StockRegularizado. Both steps
        /// share one transaction, so a failed stock update restores the row.
        /// </summary>
        public int DeleteInventarioProducto(string pCodAlmacen)
        {
            var vOperacion = 0;
            var objAd = new AccesoDatos();

            try
            {
                objAd.StartTransaccion();
                vOperacion = DeleteDetalleInventario(objAd);

                if (vOperacion != 0)
                {
                    var objPa = new BlProductoAlmacen
                    {
                        CodigoAlmacen = pCodAlmacen,
                        CodigoProducto = CodigoProducto,
                        Stock = StockActual
                    };

                    vOperacion = objPa.RegularizarStockProductoAlmacen(objAd);

                    if (vOperacion == 0)
                        _MensajeErrorTransaction = " ,Transacción #RC001 : Al Actualizar stock del producto";
                }
                else{
                    _MensajeErrorTransaction = " ,Transacción #RC02 : Al Eliminar el detalle ";
                }
            }
            catch (Exception e) {
                vOperacion = 0;
                _MensajeErrorTransaction = " ,Transacción #RC00 : Excepción " + e.Message;
            }

            if (vOperacion != 0)
                objAd.ConfirmTransaction();
            else objAd.AbortTransaction();

            return vOperacion;
        }

        public DataTable fillDetalleInventario(string textoBuscar)
        {
            var objAd = new AccesoDatos();

            var parametros = new object[] { textoBuscar };

            return objAd.ExecuteQueryData("spFillDetalleInventario", parametros);
        }

        /// <summary>
        /// Returns the rows for IdInventario only, so IdInventario must be set first.
        /// </summary>
        public DataTable getDetallePorInventario()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdInventario };
            return objAd.ExecuteQueryData("spGetDetallePorInventario", parametros);
        }

        /// <summary>
        /// Reporte de inventarios del almacén entre fechas: N productos no inventariados, G inventariados (general), D detallado
        /// </summary>
        public DataTable RepInventario(string pCodAlmacen, DateTime pDesde, DateTime pHasta, string pTipo)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { pCodAlmacen, pDesde, pHasta, pTipo };
            return objAd.ExecuteQueryData("spRepInventario", parametros);
        }

        /// <summary>
        /// Used by AjustarInventarioAddProducto inside its transaction. The overload below runs the
        /// same procedure on its own AccesoDatos.
        /// </summary>
        public int UpdateDetalleInventario(AccesoDatos objAd)
        {
            var parametros = new object[]{IdInventario,CodigoProducto,
            StockActual, StockRegularizado};

            return objAd.ExecuteQueryTransaction("spUpdateDetalleInventario", parametros);
        }

        public int UpdateDetalleInventario()
        {
            var objAd = new AccesoDatos();

            var parametros = new object[]{IdInventario,
            CodigoProducto,StockActual, StockRegularizado};

            return objAd.ExecuteQuery("spUpdateDetalleInventario", parametros);
        }

    }
}
