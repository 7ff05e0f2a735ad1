/*
 * Invoice line for a sale: adds a line inside a caller's transaction and reads an invoice's lines,
 * products not yet invoiced, sale lines pending invoice and the invoices for a sale. Each read
 * opens its own AccesoDatos and is keyed by IdFactura, CodigoVenta or CodigoProducto.
 */
using DataLayer;
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlDetalleFactVenta
    {
        private int _IdFactura;
        
        public double Cant { get; set; }
        public string CodigoProducto { get; set; }
        public string CodigoVenta { get; set; }

        /// <summary>
        /// Assigning 0 throws ArgumentException, but the field starts at 0, so reads made before
        /// any assignment still send 0; negative values are accepted.
        /// </summary>
        public int IdFactura
        {
            get { return _IdFactura; }
            set
            {
                if (value == 0)
                {
                    throw new ArgumentException("La Cabecera de la factura no debe ser vacío");
                }
                else
                    _IdFactura = value;
            }
        }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public double PrecioFact { get; set; }

        public BlDetalleFactVenta()
        {
        }

        /// <summary>
        /// Uses the caller's objAd so the line commits or rolls back together with the invoice
        /// header written in the same transaction.
        /// </summary>
        public int addDetalleFactVenta(AccesoDatos objAd)
        {
            var parametros = new object[] { IdFactura, CodigoVenta ,CodigoProducto ,Cant,PrecioFact };
            return objAd.ExecuteQueryTransaction("spAddDetalleFactVenta", parametros);
        }

        public DataTable GetDetalleFactura()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdFactura };
            return objAd.ExecuteQueryData("spGetDetalleFactura", parametros);
        }

        /// <summary>
        /// Sends both the product code and the invoice id, so both must be set.
        /// </summary>
        public DataTable GetDetalleProdSinFactCod()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodigoProducto, IdFactura };
            return objAd.ExecuteQueryData("spGetDetalleProdSinFactCod", parametros);
        }

        /// <summary>
        /// Keyed only by CodigoVenta; IdFactura is not used.
        /// </summary>
        public DataTable GetDetalleVentaPendFactura()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodigoVenta };
            return objAd.ExecuteQueryData("spGetDetalleVentaPendFactura", parametros);
        }

        public DataTable GetFacturasPorVenta()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodigoVenta };
            return objAd.ExecuteQueryData("spGetFacturasPorVenta", parametros);
        }
    }
}
