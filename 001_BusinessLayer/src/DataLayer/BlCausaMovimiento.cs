/*
 * Wraps movement-cause records. The properties hold one cause, and each method opens a new
 * AccesoDatos and passes selected properties, in a fixed order, to a stored procedure. The lookups
 * differ in which property drives them: getCausaMovimiento uses the id, GetCausaMovimientoNotas
 * uses TipoMovimiento, and sp_listar_causa_movimiento takes no values. Properties must be set
 * before the method that reads them is called.
 */
using System.Data;
using System.Data.Common;
using DataLayer;

namespace BusinessLayer
{
    public class BlCausaMovimiento
    {
        #region Propiedades
        public string DescripcionCausa { get; set; }

        public string Estado { get; set; }

        public int IdCausaMovimiento { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string TieneAlmacenDestino { get; set; }
        public string TipoMovimiento { get; set; }
        #endregion
        #region ctor
        public BlCausaMovimiento()
        {
            
        }
        #endregion

        #region metodos
        /// <summary>
        /// Returns DescripcionCausa, so an instance displays as its description, which is null if
        /// it was never set.
        /// </summary>
        public override string ToString()
        {
            return this.DescripcionCausa;
        }

        public int addCausaMovimiento()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            // TipoMovimiento is not among the values sent by addCausaMovimiento or
            // updateCausaMovimiento.
            var myArray = new object[]{IdCausaMovimiento,DescripcionCausa,TieneAlmacenDestino,Estado};
            int id =accesoDatos.ExecuteQueryOuput("spAddCausaMovimiento",myArray);
            return id;
        }

        public DataTable fillCausaMovimiento(string textoBuscar)
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{textoBuscar};
            DataTable dataTable = accesoDatos.ExecuteQueryData("spFillCausaMovimiento",myArray);
            return dataTable;
        }

        public  DataTable getCausaMovimiento()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{IdCausaMovimiento};
            DataTable dataTable= accesoDatos.ExecuteQueryData("spGetCausaMovimiento",myArray);
            return dataTable;
        }
        
        /// <summary>
        /// Takes no arguments, so no property affects the result.
        /// </summary>
        public DataTable sp_listar_causa_movimiento()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            DataTable dataTable= accesoDatos.ExecuteQueryData("sp_listar_causa_movimiento");
            return dataTable;
        }
        
        public DataTable GetCausaMovimientoNotas()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            // Sends only TipoMovimiento, so the id and the description play no part in this
            // lookup.
            var myArray = new object[]{TipoMovimiento};
            DataTable dataTable= accesoDatos.ExecuteQueryData("spGetCausaMovimientoNotas",myArray);
            return dataTable;
        }

        public int updateCausaMovimiento()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            // Sends the same four values in the same order as addCausaMovimiento.
            var myArray = new object[]{IdCausaMovimiento,DescripcionCausa,TieneAlmacenDestino,Estado};
            int result = accesoDatos.ExecuteQuery("spUpdateCausaMovimiento", myArray);
            return result;
        }
        #endregion
    }
}
