/*
 * Maps one purchase-order line onto stored procedures. The order code is checked on assignment.
 * The insert runs on a caller's transaction, and the two lookups each open their own AccesoDatos.
 */
#region

using System;
using System.Data;
using DataLayer;

#endregion

namespace BusinessLayer
{
    public class BlDetalleOrdenCompra
    {
        #region Atributos
        private string _CodOrdenCompra;
        public double Cantidad { get; set; }
        public string CodigoProducto { get; set; }

        /// <summary>
        /// The setter rejects null and empty codes with ArgumentException. The field still starts
        /// null after construction, so the lookups send null if the code was never assigned.
        /// </summary>
        public string CodOrdenCompra
        {
            get { return _CodOrdenCompra; }
            set
            {
                if (value == "" || value == null)
                    throw new ArgumentException("El Codigo de la orden de compra del detalle no puede ser Nulo o vacío");
                _CodOrdenCompra = value;
            }
        }


        public string DescripDetalle { get; set; }
        public double Precio { get; set; }
        public double PVenta { get; set; }
        #endregion


        public string MessageErrorConnection
        {
            get
            {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }

        }


        #region Constructores

        public BlDetalleOrdenCompra()
        {

        }

        #endregion


        #region Metodos

        /// <summary>
        /// Uses the caller's AccesoDatos so the line is written in that caller's transaction.
        /// CodOrdenCompra goes fifth in the value order.
        /// </summary>
        public int addDetalleOC(AccesoDatos objAd)
        {
            object[] parameterValues = { CodigoProducto, DescripDetalle, Cantidad, Precio, CodOrdenCompra, PVenta };
            int r = objAd.ExecuteQueryTransaction("spAddDetalleOC", parameterValues);
            return r;
        }

        public DataTable GetDetalleOrdenCompra()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodOrdenCompra };
            var dt = objAd.ExecuteQueryData("spGetDetalleOrdenCompra", parameterValues);
            return dt;
        }

        #endregion

        /// <summary>
        /// Same key as GetDetalleOrdenCompra, sent to a different procedure.
        /// </summary>
        public DataTable GetDetalleOrdenCompraMonturas()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodOrdenCompra };
            var dt = objAd.ExecuteQueryData("spGetDetalleOrdenCompraMonturas", parameterValues);
            return dt;
        }
    }
}
