/*
 * Wraps family records. The properties hold one family's fields, and each method builds a new
 * AccesoDatos and hands selected properties, in a fixed order, to a named stored procedure.
 * Nothing is kept between calls, so the properties a method reads must be set before it runs.
 * MessageErrorConnection reads a static member of AccesoDatos, so every instance sees the same
 * text.
 */
using System.Data;
using System.Data.Common;
using DataLayer;

namespace BusinessLayer
{
    public class BlFamilia
    {
        #region Propiedades
        public string NombreFamilia { get; set; }

        public string Estado { get; set; }

        public int IdFamilia { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public int Idubicacion { get; set; } 
        #endregion
        #region ctor
        public BlFamilia()
        {
            
        }
        #endregion

        #region metodos
        public int addFamilia()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{IdFamilia,NombreFamilia,Estado,Idubicacion};
            // The integer from ExecuteQueryOuput is returned unchanged as the id.
            int id =accesoDatos.ExecuteQueryOuput("spAddFamilia",myArray);
            return id;
        }
        
        public DataTable ExisteFamilia()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            // Sends the id along with the name and the location, so all three must be set before
            // the check.
            var myArray = new object[]{IdFamilia, NombreFamilia, Idubicacion};
            DataTable dataTable= accesoDatos.ExecuteQueryData("spExisteFamilia",myArray);
            return dataTable;
        }

        public DataTable fillFamilia(string textoBuscar)
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{textoBuscar};
            DataTable dataTable = accesoDatos.ExecuteQueryData("spFillFamilia",myArray);
            return dataTable;
        }

        public DataTable getAllFamilia()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            DataTable dataTable= accesoDatos.ExecuteQueryData("spGetAllFamilia");
            return dataTable;
        }

        public  DataTable getFamilia()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{IdFamilia};
            DataTable dataTable= accesoDatos.ExecuteQueryData("spGetFamilia",myArray);
            return dataTable;
        }

        public int updateFamilia()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            // Unlike addFamilia, this does not send Idubicacion, so a location change is not
            // passed on by this call.
            var myArray = new object[]{IdFamilia,NombreFamilia,Estado};
            int result = accesoDatos.ExecuteQuery("spUpdateFamilia", myArray);
            return result;
        }
        #endregion
    }
}
