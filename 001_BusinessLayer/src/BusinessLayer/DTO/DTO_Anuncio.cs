/*
 * Fetches and updates an announcement for a user through stored procedures.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlAnuncio
    {
        public int id_usuario { get; set; }
        public int id_anuncio { get; set; }


        public BlAnuncio()
        {

        }

        public DataTable GetAnuncio()
        {
            AccesoDatos acceso = new AccesoDatos();


            object[] parametros = { id_usuario };
            return acceso.ExecuteQueryData("spGetAnuncio", parametros);
        }

        public int UpdateAnuncio()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { id_usuario, id_anuncio };
            // id_usuario fills the procedure's first parameter. That parameter's value after
            // execution is what this method returns, or 0 on failure.
            return acceso.ExecuteQueryOuput("spUpdateAnuncio", parametros);
        }

    }
}
