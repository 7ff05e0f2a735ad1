/*
 * Adds, reads and updates the link between an offline configuration and a store code through
 * stored procedures. Each call passes the current property values in the order the procedure
 * declares its parameters, so that order must match.
 */
using DataLayer;
using System.Data;
using System.Data.SqlClient;

namespace BusinessLayer
{
    public class BlConfiguracionOfflineAlmacen
    {
        public int id_configuracion_offline_almacen { get; set; }
        public int id_configuracion_offline { get; set; }
        public string codigoAlmacen { get; set; }
        public bool estado { get; set; }

        public BlConfiguracionOfflineAlmacen()
        {

        }
        public int AddConfiguracionOfflineAlmacen()
        {
            AccesoDatos acceso = new AccesoDatos();
            // estado is not sent on insert, so a value set on the object has no effect here; only
            // the update passes it.
            object[] parametros = { id_configuracion_offline, codigoAlmacen };
            return acceso.ExecuteQuery("spAddConfiguracionOfflineAlmacen", parametros);


        }
        public DataTable GetConfiguracionOffLineAlmacen()
        {
            object[] parametros = { id_configuracion_offline, codigoAlmacen };

            AccesoDatos acceso = new AccesoDatos();

            return acceso.ExecuteQueryData("spGetConfiguracionOffLineAlmacen", parametros);
        }
        public int UpdateConfiguracionOfflineAlmacen()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = {  id_configuracion_offline, codigoAlmacen,estado };
            return acceso.ExecuteQuery("spUpdateConfiguracionOfflineAlmacen", parametros);
        }

    }
}
