/*
 * Wraps one cargo record over the data layer. Each data method creates its own AccesoDatos, packs
 * some properties into a positional parameter array and runs one named procedure. Writes return an
 * int and reads return a DataTable. getCargo and updateCargo read IdCargo from the instance, so it
 * must be set before calling them.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCargo
    {
        public BlCargo() 	{}
        public string Estado { get; set; }
        public int IdCargo { get; set; }
        public string NombreCargo { get; set; }

        public int addCargo()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Values go by position, so this order must match what spAddCargo expects; updateCargo
            // sends the same three values in the same order.
            object[] parametros = new object[] { IdCargo, NombreCargo, Estado };
            return objAd.ExecuteQueryOuput("spAddCargo", parametros);
        }

        public DataTable fillCargo(string textoBuscar)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { textoBuscar };
            DataTable dtbl = objDataSql.ExecuteQueryData("spFillCargo", parametros);
            return dtbl;
        }

        public DataTable getAllCargo()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetAllCargo");
            return dtbl;
        }

        public DataTable getCargo()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdCargo };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetCargo", parametros);
            return dtbl;
        }
        public override string ToString()
        {
            // Returns null when NombreCargo has never been set.
            return this.NombreCargo;
        }
        public int updateCargo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdCargo, NombreCargo, Estado };
            return objAd.ExecuteQuery("spUpdateCargo", parametros);
        }
    }
}
