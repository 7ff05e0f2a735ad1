/*
 * Links users to groups. It adds or changes a link from the three id properties, and lists all
 * links, the users of IdGrupo, or the users with no group. Each call opens its own AccesoDatos.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class CnGrupoUsuario
    {
        public int IdGrupo { get; set; }
        public int IdGrupoUsuario { get; set; }
        public int IdUsuario { get; set; }

        public CnGrupoUsuario()
        {
        }

        public int addGrupoUsuario()
        {
            var objAd = new AccesoDatos();

            var parametros = new object[] { IdGrupoUsuario, IdUsuario, IdGrupo };

            return objAd.ExecuteQuery("spAddGrupoUsuario", parametros);
        }

        public DataTable getAllGrupoUsuario()
        {
            var objAd = new AccesoDatos();

            return objAd.ExecuteQueryData("spGetAllGrupoUsuario");
        }

        public DataTable GetUsuariosPorGrupo()
        {
            var objAd = new AccesoDatos();

            var parametros = new object[] { IdGrupo };

            return objAd.ExecuteQueryData("spGetUsuariosPorGrupo", parametros);
        }

        public DataTable GetUsuariosSinGrupo()
        {
            var objAd = new AccesoDatos();

            return objAd.ExecuteQueryData("spGetUsuariosSinGrupo");
        }

        /// <summary>
        /// Antes is sent fourth, after the three id properties that describe the new link.
        /// </summary>
        public int updateGrupoUsuario(string Antes)
        {
            var objAd = new AccesoDatos();

            var parametros = new object[] { IdGrupoUsuario, IdUsuario, IdGrupo, Antes };

            return objAd.ExecuteQuery("spUpdateGrupoUsuario", parametros);
        }
    }
}
