/*
 * Manages cash operation concepts through three stored procedures: insert, search by text and
 * update. Each call builds a new AccesoDatos. Add and update send the four properties in the same
 * order, which must match the procedure parameters. Results come back as the procedure's integer
 * or as a DataTable.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    /* Conceptos de operación de caja (CodigoTipoOperacion de las operaciones y movimientos de caja) */
    public class BlTipoOperacion
    {
        public string CodigoTipoOperacion { get; set; }
        public string Estado { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string NombreTipoOperacion { get; set; }
        public string Tipo { get; set; }

        public BlTipoOperacion() { }

        public int addTipoOperacion()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoTipoOperacion, NombreTipoOperacion, Tipo, Estado };
            return objAd.ExecuteQuery("spAddTipoOperacion", values);
        }

        public DataTable fillTipoOperacion(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            // The text is the only parameter, and how it matches is left to the procedure.
            object[] values = { textoBuscar };
            return objAd.ExecuteQueryData("spFillTipoOperacion", values);
        }

        public int updateTipoOperacion()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoTipoOperacion, NombreTipoOperacion, Tipo, Estado };
            return objAd.ExecuteQuery("spUpdateTipoOperacion", values);
        }
    }
}
