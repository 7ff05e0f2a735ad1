/*
 * Wraps agenda entries and dashboard lookups as calls to named stored procedures, opening a new
 * AccesoDatos in each method. Instance properties feed the add and delete calls. The Get methods
 * and FillAgenda instead take the store code from the static BlConfiguracion.CCodigoAlmacen rather
 * than from CodEstablecimiento, so that static must be set before they are used. Connection errors
 * are read back through MessageErrorConnection.
 */
using System;
using System.Data;

using DataLayer;

namespace BusinessLayer
{
    public class BlAgenda
    {
        public string CodEstablecimiento { get; set; }

        public DateTime Fecha { get; set; }

        public int IdAgenda { get; set; } 

        /// <summary>
        /// Reads a static, so it reflects the last failure of any AccesoDatos user in the process,
        /// not just calls made by this instance.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string Nota { get; set; }

        public int addAgenda()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Values are passed by position only. IdAgenda goes first even for an add, and the int
            // from ExecuteQueryOuput is returned unchanged.
            object[] ArrayParameter = { IdAgenda , CodEstablecimiento, Fecha, Nota };
            return objAd.ExecuteQueryOuput("spAddAgenda", ArrayParameter);
        }

        public int DeleteAgenda()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { this.IdAgenda };
            return objAd.ExecuteQuery("spDeleteAgenda", ArrayParameter);
        }

        /// <summary>
        /// anio arrives as a string while mes is an int. The third value is the configured store
        /// code, not this instance's CodEstablecimiento.
        /// </summary>
        public DataTable FillAgenda(string anio, int mes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { anio, mes,BlConfiguracion.CCodigoAlmacen };
            return objAd.ExecuteQueryData("spFillAgenda", ArrayParameter);
        }

        public DataTable GetAvisosHoy()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { BlConfiguracion.CCodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetAvisosHoy", ArrayParameter);
            return dt;
        }

        public DataTable GetLetrasVencidas()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { BlConfiguracion.CCodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetLetrasVencidas", ArrayParameter);
            return dt;
        }

        public DataTable GetOrdenesPorEntregar()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { BlConfiguracion.CCodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetOrdenesPorEntregar", ArrayParameter);
            return dt;
        }

        public DataTable GetRecordatorios()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { BlConfiguracion.CCodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetRecordatorios", ArrayParameter);
            return dt;
        }

        public DataTable GetVentasVencidas()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { BlConfiguracion.CCodigoAlmacen };
            DataTable dt = objAd.ExecuteQueryData("spGetVentasVencidas", ArrayParameter);
            return dt;
        }
    }
}
