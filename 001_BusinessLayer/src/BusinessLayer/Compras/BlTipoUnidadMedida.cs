/*
 * Wraps one tipo de unidad de medida record over the data layer. Each data method creates its own
 * AccesoDatos, passes selected properties or its argument as a positional array to one named
 * procedure, and returns an int for writes or a DataTable for reads. The methods here send only
 * IdTipoUnidadMedida, NombreTipoUM and Estado from the instance. CantContiene, IdTUMContiene,
 * IsUnidadBase and the two sale prices are held for callers and never passed to the data layer by
 * this class.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlTipoUnidadMedida
    {
        public BlTipoUnidadMedida() 	{}
        public double CantContiene { get; set; }
        public string Estado { get; set; }
        public int IdTipoUnidadMedida { get; set; }
        public int IdTUMContiene { get; set; }
        public string IsUnidadBase { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string NombreTipoUM { get; set; }
        public double PVentaMayor { get; set; }
        public double PVentaMenor { get; set; }

        public int addTipoUnidadMedida()
        {
            AccesoDatos objAd = new AccesoDatos();
            // The same three values go in the same order in updateTipoUnidadMedida, so both arrays
            // must change together.
            object[] parametros = new object[] { IdTipoUnidadMedida, NombreTipoUM, Estado };
            return objAd.ExecuteQueryOuput("spAddTipoUnidadMedida", parametros);
        }

        public DataTable ExisteUnidadMedida()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            // Sends the id together with the name, in that order; the table comes back unexamined
            // for the caller to read.
            object[] parametros = new object[] { this.IdTipoUnidadMedida, this.NombreTipoUM };
            DataTable dtbl = objDataSql.ExecuteQueryData("spExisteUnidadMedida", parametros);
            return dtbl;
        }

        public DataTable fillTipoUnidadMedida(string textoBuscar)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { textoBuscar };
            DataTable dtbl = objDataSql.ExecuteQueryData("spFillTipoUnidadMedida", parametros);
            return dtbl;
        }

        public DataTable getAllTipoUnidadMedida()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetAllTipoUnidadMedida");
            return dtbl;
        }

        public DataTable getTipoUnidadMedida()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.IdTipoUnidadMedida };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetTipoUnidadMedida", parametros);
            return dtbl;
        }

        /// <summary>
        /// Filters by the product code argument rather than by any property, so it works on a
        /// freshly constructed instance.
        /// </summary>
        public DataTable GetUMProdVenta(string pCodProducto)
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { pCodProducto };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetUMProdVenta", parametros);
            return dtbl;
        }
        /// <summary>
        /// Returns NombreTipoUM, which stays null until it is set.
        /// </summary>
        public override string ToString()
        {
            return this.NombreTipoUM;
        }
        public int updateTipoUnidadMedida()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = new object[] { IdTipoUnidadMedida, NombreTipoUM, Estado };
            return objAd.ExecuteQuery("spUpdateTipoUnidadMedida", parametros);
        }
    }
}
