/*
 * Carries one menu-to-group link with its Habilitado and Visible flags and passes it to stored
 * procedures, opening a new AccesoDatos per call; add and update read the four properties, so
 * these must be set first.
 */
using System.Data;
using System.Data.SqlClient;
using DataLayer;
namespace BusinessLayer
{
    public class CnMenuGrupo
    {
        #region Properties
        public bool Habilitado { get; set; }
        public int IdGrupo { get; set; }
        public int IdMenu { get; set; }
        public bool Visible { get; set; }

        #endregion

        #region Methods
        public CnMenuGrupo()
        {
        }

        public int addMenuGrupo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = { IdMenu, 
                                   IdGrupo,
                                   Habilitado,
                                   Visible
                                   };
            return objAd.ExecuteQuery("spAddMenuGrupo", paramValues);
        }
        /// <summary>
        /// Filters by the search text only; the properties are not sent.
        /// </summary>
        public DataTable fillMenuGrupo(string textoBuscar)
        {
            string strQuery = "spFillMenuGrupo";
            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = { textoBuscar
                                   };
            return objAd.ExecuteQueryData(strQuery, paramValues);
        }
        /// <summary>
        /// Uses the parameterless overload and returns the rows the procedure yields.
        /// </summary>
        public DataTable getAllMenuGrupo()
        {
            string strQuery = "spGetAllMenuGrupo";
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData(strQuery);
        }
        /// <summary>
        /// Sends the four properties followed by the Antes argument as the fifth value, and returns
        /// the int from ExecuteQuery.
        /// </summary>
        public int updateMenuGrupo(string Antes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] paramValues = 	{ IdMenu,
                                    IdGrupo,
                                    Habilitado,
                                    Visible,
                                    Antes
                                    };
            return objAd.ExecuteQuery("spUpdateMenuGrupo", paramValues);
        }
        #endregion
    }

}
