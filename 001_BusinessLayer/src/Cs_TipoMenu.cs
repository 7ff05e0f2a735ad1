/*
 * BlTipoMenu holds a menu type with its name and Nivel and wraps its insert, update, search and
 * lookup procedures, each call on a new DataLayer.AccesoDatos.
 */
using System.Data;

namespace BusinessLayer
{
    public class BlTipoMenu
    {
        public int IdTipoMenu { get; set; }
        public int Nivel { get; set; }
        public string NombreTipoMenu { get; set; }

        public BlTipoMenu() { }

        public int addTipoMenu()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdTipoMenu, NombreTipoMenu, Nivel };
            // Insert and update send the same three values in the same order, IdTipoMenu first.
            // The insert goes through the output-returning call and the update through
            // ExecuteQuery.
            return pAcceso.ExecuteQueryOuput("spAddTipoMenu", lstData);
        }

        public DataTable fillTipoMenu(string textoBuscar)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { textoBuscar };
            return pAcceso.ExecuteQueryData("spFillTipoMenu", lstData);
        }

        public DataTable getAllTipoMenu()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            return pAcceso.ExecuteQueryData("spGetAllTipoMenu");
        }

        public DataTable getTipoMenu()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            // Only IdTipoMenu is sent, so set it before calling.
            object[] lstData = { IdTipoMenu };
            return pAcceso.ExecuteQueryData("spGetTipoMenu", lstData);
        }

        public int updateTipoMenu()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdTipoMenu, NombreTipoMenu, Nivel };
            return pAcceso.ExecuteQuery("spUpdateTipoMenu", lstData);
        }
    }
}
