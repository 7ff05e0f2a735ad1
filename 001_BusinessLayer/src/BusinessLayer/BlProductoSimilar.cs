/*
 * Maps the pairing of a product with a similar product onto stored procedures. Each call opens its
 * own AccesoDatos and uses CodProducto, and CodProdSimilar where a pair is needed.
 */
#region

using System.Data;
using DataLayer;

#endregion

namespace BusinessLayer
{
    public class BlProductoSimilar
    {
        #region Atributos
        public string CodProdSimilar { get; set; }
        public string CodProducto { get; set; }
        public string Nota { get; set; }
        #endregion

        #region Constructores
        public BlProductoSimilar()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// The variable is named Id but holds ExecuteQuery's integer result.
        /// </summary>
        public int AddProductoSimilar()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodProducto, CodProdSimilar, Nota };
            var Id = objAd.ExecuteQuery("spAddProductoSimilar", parameterValues);
            return Id;
        }
        /// <summary>
        /// The pair alone identifies the row to delete; Nota is not sent.
        /// </summary>
        public int DeleteProductoSimilar()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodProducto, CodProdSimilar };
            var Id = objAd.ExecuteQuery("spDeleteProductoSimilar", parameterValues);
            return Id;
        }

        public DataTable GetProductosSimilares()
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { CodProducto };
            DataTable dt = objAd.ExecuteQueryData("spGetProductosSimilares", parameterValues);
            return dt;
        }
        #endregion
        /// <summary>
        /// Only the shared AccesoDatos text is available here, with no per-instance error.
        /// </summary>
        public string MessageErrorConnection
        {
            get
            {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }

        }

    }
}
