/*
 * Handles establishment records. Each method opens its own AccesoDatos and sends the object's
 * properties, or a search text, to a stored procedure, then returns the affected count or a
 * DataTable.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlEstablecimiento
    {
        public string CodEstablecimiento { get; set; }
        public string Direccion { get; set; }
        public string Estado { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string NombreEstablecimiento { get; set; }
        
        public BlEstablecimiento() { }

        public int addEstablecimiento()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodEstablecimiento, NombreEstablecimiento, Estado, Direccion };
            return objAd.ExecuteQuery("spAddEstablecimiento", values);
        }

        public DataTable FillEstablecimiento(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { textoBuscar };
            DataTable dt = objAd.ExecuteQueryData("spFillEstablecimiento", values);
            return dt;
        }

        public DataTable getEstablecimiento()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Looks up by CodEstablecimiento alone, so set it before calling.
            object[] values = { CodEstablecimiento };
            DataTable dt = objAd.ExecuteQueryData("spGetEstablecimiento", values);
            return dt;
        }

        /// <summary>
        /// Makes string conversion, such as in list controls, show the name; it returns null while
        /// NombreEstablecimiento is unset.
        /// </summary>
        public override string ToString()
        {
            return NombreEstablecimiento;
        }

        /// <summary>
        /// The code held before the edit goes fifth in the array, alongside a CodEstablecimiento
        /// that may now hold a new value, so the procedure receives both the new and the old code.
        /// </summary>
        public int updateEstablecimiento(string CodEstablecimientoAntes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodEstablecimiento, NombreEstablecimiento, Estado, Direccion, CodEstablecimientoAntes };
            return objAd.ExecuteQuery("spUpdateEstablecimiento", values);
        }

    }
}
