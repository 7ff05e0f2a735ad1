/*
 * Represents a nota de pedido between an almacén that asks (CodAlmacenPide) and one that serves
 * (CodAlmacenAtiende). RegistrarNotaPedido opens a transaction and inserts the header. It then
 * sets the returned id on each BlDetallePedidoAlmacen and adds the detail through the same
 * AccesoDatos. Finally it commits or rolls back based on the last result. The other methods open
 * their own AccesoDatos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlPedidoAlmacen
    {
        public BlPedidoAlmacen() 	{}
        public string CodAlmacenAtiende { get; set; }
        /// <summary>
        /// The setter rejects only the empty string with an ArgumentException, and null passes
        /// through. The backing field starts as "", so reading before any assignment returns ""
        /// without throwing.
        /// </summary>
        public string CodAlmacenPide 
        {
            get { return _CodAlmacenPide; }
            set { 
                if (value == "") throw new ArgumentException("Debe Haber Seleccionado o Ingresado el Almacén que solicita la operación");
                _CodAlmacenPide = value; 
            }
        }
        public string Estado { get; set; }
        public DateTime FechaOperacion { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdPedidoAlmacen { get; set; }
        /// <summary>
        /// Joins the data layer's static message with this instance's transaction text. That text
        /// begins with " ," so it reads as a continuation, and it stays null until a failure sets
        /// it.
        /// </summary>
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; } }
        public string Nro { get; set; }

        public string Observacion { get; set; }
        public string Periodo { get; set; }
        public string Responsable { get; set; }
        private string _CodAlmacenPide = "";
        private string _MensajeErrorTransaction;

        public int addPedidoAlmacen(AccesoDatos objAd)
        {
            // RegistrarNotaPedido stores this int as IdPedidoAlmacen and treats 0 as failure.
            // updatePedidoAlmacen sends an identical array, so the two orders must stay in step.
            object[] parametros = new object[] { IdPedidoAlmacen, Periodo, Nro, CodAlmacenPide, Responsable, FechaOperacion, FechaRegistro, Observacion, CodAlmacenAtiende, Estado };
            return objAd.ExecuteQueryOutputTransaction("spAddPedidoAlmacen", parametros);
        }

        public DataTable FillAtencionNotaPedidos(int pTipo, DateTime pFechaDesde, DateTime pFechaHasta)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            // The almacén code comes from CodAlmacenAtiende on the instance and is sent last,
            // after the type and the date range.
            object[] parametros = new object[] { pTipo, pFechaDesde, pFechaHasta, this.CodAlmacenAtiende };
            DataTable dtbl = objDataSql.ExecuteQueryData("spFillAtencionNotaPedidos", parametros);
            return dtbl;
        }

        public DataTable FillPedidosAlmacen()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.CodAlmacenPide };
            DataTable dtbl = objDataSql.ExecuteQueryData("spFillPedidosAlmacen", parametros);
            return dtbl;
        }

        public DataTable getAllPedidoAlmacen()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetAllPedidoAlmacen");
            return dtbl;
        }

        public DataTable GetMovimientosRecepcion()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.CodAlmacenPide };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetMovimientosRecepcion", parametros);
            return dtbl;
        }

        public DataTable GetNotaPedido()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdPedidoAlmacen };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetNotaPedido", parametros);
            return dtbl;
        }

        public DataTable getPedidoAlmacen()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdPedidoAlmacen };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetPedidoAlmacen", parametros);
            return dtbl;
        }

        public int RegistrarNotaPedido(List<BlDetallePedidoAlmacen> pListaDetalle)
        {
            int rpta = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                // Because the transaction starts inside the try, an exception here is also caught
                // and reported under #RC00.
                objAd.StartTransaccion();
                this.IdPedidoAlmacen = this.addPedidoAlmacen(objAd);
                // When the header insert returns 0, rpta is still 0 from its initialisation, so
                // the message is set and the transaction is aborted below.
                if (this.IdPedidoAlmacen != 0)
                {
                    // An empty pListaDetalle never assigns rpta, so it stays 0 and the header is
                    // rolled back; at least one detail is needed to commit. On success rpta holds
                    // the last detail's return value, not the new id.
                    for (int i = 0; i < pListaDetalle.Count; i++)
                    {
                        pListaDetalle[i].IdPedidoAlmacen = this.IdPedidoAlmacen;
                        rpta = pListaDetalle[i].addDetallePedidoAlmacen(objAd);

                        if (rpta == 0)
                        {
                            // The message names the failing line's product, the loop stops there,
                            // and every write already made rolls back.
                            this._MensajeErrorTransaction = " ,Transacción #RC001 : Al registrar el detalle del producto " + pListaDetalle[i].CodigoProducto;
                            break;
                        }
                    }
                }
                else
                {
                    this._MensajeErrorTransaction = " ,Transacción #RC02 : Al registrar la Nota de Pedido ";
                }
            }
            catch (Exception e)
            {
                rpta = 0;
                this._MensajeErrorTransaction = " ,Transacción #RC00 : Excepción " + e.Message;
            }

            if (rpta == 0) objAd.AbortTransaction();
            else objAd.ConfirmTransaction();
            return rpta;
        }

        public int updatePedidoAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdPedidoAlmacen, Periodo, Nro, CodAlmacenPide, Responsable, FechaOperacion, FechaRegistro, Observacion, CodAlmacenAtiende, Estado };
            return objAd.ExecuteQuery("spUpdatePedidoAlmacen", parametros);
        }
    }
}
