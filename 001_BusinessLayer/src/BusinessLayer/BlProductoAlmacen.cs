/*
 * Handles a product's stock and prices per warehouse through stored procedures. Callers fill
 * CodigoProducto and CodigoAlmacen, plus Stock, prices or last purchase cost as needed, then call
 * a method. Most methods open their own AccesoDatos, while addProductoAlmacen,
 * RegularizarStockProductoAlmacen and updateStockProductoAlmacen have forms that take the caller's
 * AccesoDatos to run inside its transaction. The SubCode and SubCodigo variants send values of the
 * same shape to separate procedures.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlProductoAlmacen
    {
            /// <summary>
            /// Rejects only the empty string and accepts null; an instance whose setter is never
            /// called still sends an empty string, because the backing field starts empty.
            /// </summary>
            public string CodigoAlmacen 
            {
                get { return _CodigoAlmacen; }
                set
                {
                    // The throw happens before the field changes, so the previous warehouse code
                    // remains.
                    if (value == "") { throw new ArgumentException("El almacén no debe estar vacío"); }
                    _CodigoAlmacen = value; 
                }
            }
            public string CodigoProducto { get; set; }
            public string Estado { get; set; }
            public int IdTipoUnidadMedida { get; set; }
            public string MessageErrorConnection{ get { return AccesoDatos.MensajeErrorConectionGeneral; } }
            public double PVenta { get; set; }
            public double PVentaAntes { get; set; }
            public double PVentaMedio { get; set; }
            public double PVentaMinimo { get; set; }
            public double Stock { get; set; }
            public double UltimoPCompra { get; set; }
            
            private string _CodigoAlmacen="";

        public BlProductoAlmacen() {}
        
        public DataTable GetMarcaCantidadAlmacen() 
        {
            AccesoDatos objAd = new AccesoDatos();
            // Queried by warehouse only, so CodigoProducto is not sent.
            object[] values = { CodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetMarcaCantidadAlmacen", values);
            return dt;
        }

        public int addProductoAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Besides the two codes, the insert carries Stock and UltimoPCompra; prices are set
            // separately through the SetPrecio methods.
            object[] values = { CodigoProducto, CodigoAlmacen, Stock, UltimoPCompra };
            return objAd.ExecuteQuery("spAddProductoAlmacen", values);
        }
        
        /// <summary>
        /// Sends the same four values as the standalone overload, but through
        /// ExecuteQueryTransaction on the caller's connection.
        /// </summary>
        public int addProductoAlmacen(AccesoDatos objAd)
        {
            object[] values = { CodigoProducto, CodigoAlmacen, Stock, UltimoPCompra };
            return objAd.ExecuteQueryTransaction("spAddProductoAlmacen", values);
        }

        public int addProductoAlmacenSubCode()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen, Stock, UltimoPCompra};
            return objAd.ExecuteQuery("spAddProductoAlmacenSubCode", values);
        }

        public DataTable ComparaStockMovimientos()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen };
            return objAd.ExecuteQueryData("spComparaStockMovimientos", values);
        }

        public DataTable getAllProductoAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Takes no parameters, so the result doesn't depend on any property.
            DataTable dt = objAd.ExecuteQueryData("spGetAllProductoAlmacen");
            return dt;
        }

        public DataTable GetInvAjusteProd()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetInvAjusteProd", values);
            return dt;
        }
        
        public DataTable GetMovimientosProdAlmacen() 
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetMovimientosProdAlmacen", values);
            return dt;
        }

        /// <summary>
        /// Keyed by product alone; CodigoAlmacen isn't sent.
        /// </summary>
        public DataTable GetStockAlmacenPorProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto };
            DataTable dt = objAd.ExecuteQueryData("spGetStockAlmacenPorProducto", values);
            return dt;
        }

        public DataTable GetStockProductoAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetStockProductoAlmacen", values);
            return dt;
        }

        /// <summary>
        /// The transactional form sends three values, while the standalone form below sends
        /// UltimoPCompra and PVenta to the same procedure as well.
        /// </summary>
        public int RegularizarStockProductoAlmacen(AccesoDatos objAd)
        {
            object[] values = { CodigoProducto, CodigoAlmacen, Stock };
            return objAd.ExecuteQueryTransaction("spRegularizarStockProductoAlmacen", values);
        }

        public int RegularizarStockProductoAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen, Stock, UltimoPCompra, PVenta };
            return objAd.ExecuteQuery("spRegularizarStockProductoAlmacen", values);
        }

        public int RegularizarStockProductoAlmacenSubCode()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen, Stock, UltimoPCompra, PVenta };
            return objAd.ExecuteQuery("spRegularizarStockProductoAlmacenSubCode", values);
        }

        /// <summary>
        /// The per-warehouse price setters send the warehouse code, and the SubCodigo one adds
        /// PVentaMinimo as a fourth value.
        /// </summary>
        public int SetPrecioProductoAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen, PVenta };
            return objAd.ExecuteQuery("spSetPrecioProductoAlmacen", values);
        }

        public int SetPrecioProductoAlmacenSubCodigo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, CodigoAlmacen, PVenta, PVentaMinimo };
            return objAd.ExecuteQuery("spSetPrecioProductoAlmacenSubCodigo", values);
        }

        /// <summary>
        /// Sends only product and price, with no warehouse, unlike SetPrecioProductoAlmacen.
        /// </summary>
        public int SetPreciosProdUnit() 
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, PVenta };
            return objAd.ExecuteQuery("spSetPreciosProdUnit", values);
        }

        public int SetPreciosProdUnitSubCodigo() 
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoProducto, PVenta };
            return objAd.ExecuteQuery("spSetPreciosProdUnitSubCodigo", values);
        }
        
        /// <summary>
        /// Has no standalone form, so the caller must supply an AccesoDatos and start and end its
        /// transaction, as CambiarEstadoOrden does for its own steps.
        /// </summary>
        public int updateStockProductoAlmacen(AccesoDatos objAd)
        {
            object[] values = { CodigoProducto, CodigoAlmacen, Stock };
            return objAd.ExecuteQueryTransaction("spUpdateStockProductoAlmacen", values);
        }

       
    }
}
