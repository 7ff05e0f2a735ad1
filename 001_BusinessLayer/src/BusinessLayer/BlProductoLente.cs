/*
 * Links a product code to a lens id. Unlike the classes that build their own AccesoDatos, it takes
 * the caller's object and uses that object's transaction variant of the call.
 */
using DataLayer;

namespace BusinessLayer
{
    public class BlProductoLente
    {
        public BlProductoLente() { }
        public string CodigoProducto { get; set; }
        public int IdLente { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }

        public int AddProductoLente(AccesoDatos objAd)
        {
            object[] parametros = { CodigoProducto, IdLente };
            return objAd.ExecuteQueryTransaction("spAddProductoLente", parametros);
        }
    }
}
