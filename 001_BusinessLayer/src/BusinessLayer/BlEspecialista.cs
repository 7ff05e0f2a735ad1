/*
 * Maps a specialist record onto stored-procedure calls, each run through its own AccesoDatos. The
 * instance properties are the input: set IdEspecialista before GetEspecialista or
 * updateEspecialista, CodEstablecimiento before GetAllEspecilistas, and both before
 * addespecialistaAlmacen. addEspecialista and updateEspecialista send the same five values in the
 * same order, but through ExecuteQueryOuput and ExecuteQuery respectively.
 */
using System.Data;

using DataLayer;

namespace BusinessLayer
{
    public class BlEspecialista
    {
        public string Apellidos { get; set; }

        public string CodEstablecimiento { get; set; }

        public string Estado { get; set; }

        public int IdEspecialista { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string Nombres { get; set; }

        public int addEspecialista()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = {IdEspecialista , Nombres, Apellidos, Estado, CodEstablecimiento };
            return objAd.ExecuteQueryOuput("spAddEspecialista", ArrayParameter);
        }

        public DataTable fillespecialista(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { textoBuscar };
            return objAd.ExecuteQueryData("spFillespecialista", ArrayParameter);
        }

        /// <summary>
        /// Sends the store code first, then the id, then checkX passed through unchanged.
        /// </summary>
        public int addespecialistaAlmacen(string checkX)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { CodEstablecimiento, IdEspecialista, checkX };
            return objAd.ExecuteQuery("spAddespecialistaAlmacen", ArrayParameter);
        }

        public DataTable FillMantEspecialista()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spFillMantEspecialista");
        }

        public DataTable GetAllEspecilistas()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { CodEstablecimiento };
            return objAd.ExecuteQueryData("spGetAllEspecilistas", ArrayParameter);
        }

        public DataTable GetEspecialista()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { IdEspecialista };
            return objAd.ExecuteQueryData("spGetEspecialista", ArrayParameter);
        }

        /// <summary>
        /// Joins with one space. With Nombres set and Apellidos null, the result is the first name
        /// followed by a trailing space.
        /// </summary>
        public override string ToString()
        {
            return Nombres + " " + Apellidos;
        }
        
        public int updateEspecialista()
        {
            AccesoDatos objAd = new AccesoDatos();
           // Same order as the insert array; keep the two in step when adding a field.
           object[] ArrayParameter = { IdEspecialista ,Nombres, Apellidos, Estado, CodEstablecimiento };
            return objAd.ExecuteQuery("spUpdateEspecialista", ArrayParameter);
        }
    }
}
