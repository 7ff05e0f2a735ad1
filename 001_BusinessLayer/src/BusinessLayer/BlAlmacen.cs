/*
 * Maps a warehouse record to stored procedure calls. Callers set the properties and then call one
 * method, which builds a new AccesoDatos and passes the property values as a positional array.
 * Reads return a DataTable and writes return the integer from ExecuteQuery. Connection errors are
 * read afterwards through MessageErrorConnection.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlAlmacen
    {
        public string CodigoAlmacen { get; set; }
        public string Direccion { get; set; }
        public string Estado { get; set; }
        public int IdDistrito { get; set; }
        /// <summary>
        /// Returns a static value on AccesoDatos, so every data class shares this message rather
        /// than each instance having its own.
        /// </summary>
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string NombreAlmacen { get; set; }
        public string Telefono { get; set; }

        public BlAlmacen() { }

        public int addAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoAlmacen, NombreAlmacen, Direccion, Telefono, IdDistrito, Estado };
            return objAd.ExecuteQuery("spAddAlmacen", values);
        }

        public DataTable fillAlmacen(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { textoBuscar };
            return objAd.ExecuteQueryData("spFillAlmacen", values);
        }

        public DataTable getAllAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllAlmacen");
        }

        public DataTable getAlmacen()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoAlmacen };
            return objAd.ExecuteQueryData("spGetAlmacen", values);
        }

        public override string ToString()
        {
            return NombreAlmacen;
        }

        /// <summary>
        /// CodigoAlmacenAntes goes last, after the new values, so the call carries both the
        /// previous code and the new CodigoAlmacen and the code itself can change.
        /// </summary>
        public int updateAlmacen(string CodigoAlmacenAntes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoAlmacen, NombreAlmacen, Direccion, Telefono, IdDistrito, Estado, CodigoAlmacenAntes };
            return objAd.ExecuteQuery("spUpdateAlmacen", values);
        }
    }
}
