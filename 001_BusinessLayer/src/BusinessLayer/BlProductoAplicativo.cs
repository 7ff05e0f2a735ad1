/*
 * Links products to applications. Add and delete send the same pair of product code and
 * application id, and the lookup lists the applications linked to one product code. Each call
 * opens its own AccesoDatos and returns the procedure's int or table.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlProductoAplicativo
    {
        public string CodProducto { get; set; }
        public int IdAplicativo { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }

        public BlProductoAplicativo()
        { }

        public int AddProductoAplicativo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodProducto, IdAplicativo };
            return objAd.ExecuteQuery("spAddProductoAplicativo", values);
        }

        public int DeleteProductoAplicativo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodProducto, IdAplicativo };
            return objAd.ExecuteQuery("spDeleteProductoAplicativo", values);
        }

        public DataTable GetAplicativosXProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Needs only CodProducto; IdAplicativo is not sent.
            object[] values = { CodProducto };
            return objAd.ExecuteQueryData("spGetAplicativosXProducto", values);
        }
    }
}
