using DataLayer;
using System.Data;

namespace BusinessLayer {
    /*Con este Class  Manejamos la logica de datos de la interfaz Menu*/
    public class BlMenu {
        public string Descripcion { get; set; }

        public string Estado { get; set; }

        public int IdMenu { get; set; }

        public int IdMenuSuperior { get; set; }

        public int IdModulo { get; set; }

        public int IdTipoMenu { get; set; }

        public string MessageErrorConnection {
            get {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }
        }

        public string NombreMenu { get; set; }

        public int PosicionOrden { get; set; }
        /* Constructor de la Clase */
        public BlMenu() { }

        /*MÈtodo que agrega un nuevo Menu*/
        public int addMenu() {
            AccesoDatos objAd = new AccesoDatos();
            // Same eight values in the same order as updateMenu. Keep the two lists aligned.
            object[] pParametros = { IdMenu, NombreMenu, Descripcion, Estado, PosicionOrden, IdTipoMenu, IdMenuSuperior, IdModulo };
            return objAd.ExecuteQueryOuput("spAddMenu", pParametros);
        }

        /*MÈtodo que elimina un Menu*/
        public int deleteMenu() {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { IdMenu };
            // Only IdMenu is read.
            return objAd.ExecuteQuery("spDeleteMenu", pParametros);
        }

        /*MÈtodo que recupera la lista completa de Menus*/
        public DataTable fillMenu(string textoBuscar) {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { textoBuscar };
            return objAd.ExecuteQueryData("spFillMenu", pParametros);
        }

        /*obtenemos todo los Menus*/
        public DataTable getAllMenu(int pIdGrupo, int pIdUsuario) {
            AccesoDatos objAd = new AccesoDatos();
            // IdModulo is read from the property, while group and user come as arguments, so set
            // IdModulo before calling.
            object[] pParametros = { pIdGrupo, pIdUsuario, IdModulo };
            return objAd.ExecuteQueryData("spGetAllMenu", pParametros);
        }

        /*Retorna la posición maxima de un Menú*/
        public DataTable GetMaxMenuPosicion() {
            AccesoDatos objAd = new AccesoDatos();
            // Reads IdMenu and IdModulo, so both must be set first.
            object[] pParametros = { IdMenu, IdModulo };
            return objAd.ExecuteQueryData("spGetMaxMenuPosicion", pParametros);
        }

        /*Escogemos un determinado Menu*/
        public DataTable getMenu() {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { IdMenu };
            return objAd.ExecuteQueryData("spGetMenu", pParametros);
        }

        /*Retorna los menus
         * que se muestran según el id del menu superior*/
        public DataTable getMenuPorIdSuperior(int pIdGrupo) {
            AccesoDatos objAd = new AccesoDatos();
            // IdMenuSuperior comes from the property and must be set. The group comes from the
            // argument.
            object[] pParametros = { IdMenuSuperior, pIdGrupo };
            return objAd.ExecuteQueryData("spGetMenuPorIdSuperior", pParametros);
        }

        /*Actualizamos un Menu*/
        public int updateMenu() {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { IdMenu, NombreMenu, Descripcion, Estado, PosicionOrden, IdTipoMenu, IdMenuSuperior, IdModulo };
            return objAd.ExecuteQuery("spUpdateMenu", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }
    }
}
