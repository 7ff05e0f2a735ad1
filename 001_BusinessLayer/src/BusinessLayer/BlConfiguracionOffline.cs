/*
 * Lists and toggles offline configuration entries through stored procedures. The list is filtered
 * by the store code held in static BlConfiguracion.CCodigoAlmacen, not by a property here. The
 * update sends id_configuracion_offline and estado, so both must be set first.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public  class BlConfiguracionOffline
    {
        public int id_configuracion_offline { get; set; }
        public string descripcion { get; set; }
        public bool estado { get; set; }
        public BlConfiguracionOffline()
        {

        }

        public DataTable GetAllConfiguracionOffLine()
        {
            object[] parametros = { BlConfiguracion.CCodigoAlmacen };
            AccesoDatos acceso = new AccesoDatos();
            return acceso.ExecuteQueryData("spGetAllConfiguracionOffLine", parametros);

        }

        public int UpdateEstadoConfiguracionOffline()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { id_configuracion_offline, estado };
            return acceso.ExecuteQuery("spUpdateEstadoConfiguracionOffline", parametros);

        }
    }
}
