/*
 * Wraps one categoría record, linked to a línea through IdLinea, over the data layer. Each data
 * method opens its own AccesoDatos, sends selected properties as a positional array to one named
 * procedure, and returns an int for writes or a DataTable for reads. getCategoria,
 * getCategoriasPorLinea and ExisteCategoria take their keys from the instance, so those properties
 * must be set first. MessageErrorConnection only passes on the data layer's shared static error
 * text.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCategoria
    {
        public BlCategoria() 	{}
        public string Estado { get; set; }
        public int IdCategoria { get; set; }
        public int IdLinea { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string NombreCategoria { get; set; }

        public int addCategoria()
        {
            AccesoDatos objAd = new AccesoDatos();
            // addCategoria and updateCategoria send the same four values in the same order, with
            // IdLinea last, so a change to one array must be made in the other too.
            object[] parametros = new object[] { IdCategoria, NombreCategoria, Estado, IdLinea };
            return objAd.ExecuteQueryOuput("spAddCategoria", parametros);
        }

        public DataTable ExisteCategoria()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            // Sends IdCategoria, NombreCategoria and IdLinea in that order and returns the table
            // unexamined, leaving the caller to decide what its rows mean.
            object[] parametros = new object[] { this.IdCategoria, this.NombreCategoria, this.IdLinea };
            DataTable dtbl = objDataSql.ExecuteQueryData("spExisteCategoria", parametros);
            return dtbl;
        }

        public DataTable fillCategoria(string textoBuscar)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { textoBuscar };
            DataTable dtbl = objDataSql.ExecuteQueryData("spFillCategoria", parametros);
            return dtbl;
        }

        public DataTable getAllCategoria()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetAllCategoria");
            return dtbl;
        }

        public DataTable getCategoria()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdCategoria };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetCategoria", parametros);
            return dtbl;
        }

        public DataTable getCategoriasPorLinea()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            // Only IdLinea is sent, so this works on an instance where nothing else has been
            // filled in.
            object[] parametros = new object[] { this.IdLinea };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetCategoriasPorLinea", parametros);
            return dtbl;
        }

        public int updateCategoria()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdCategoria, NombreCategoria, Estado, IdLinea };
            return objAd.ExecuteQuery("spUpdateCategoria", parametros);
        }
    }
}
