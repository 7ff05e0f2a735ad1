/*
 * Wraps form records and form access checks. The properties hold one form's fields, and each
 * method creates its own AccesoDatos and passes selected properties in a fixed order to a stored
 * procedure. addFormulario and updateFormulario send the same six values in the same order, so the
 * two lists share one layout. Properties a method reads must be set first, since nothing is kept
 * between calls.
 */
using System.Data;
using System.Data.Common;
using DataLayer;

namespace BusinessLayer
{
    public class BlFormulario
    {
        #region Propiedades
        public string Descripcion { get; set; }

        public string Estado { get; set; }

        public int IdFormulario { get; set; }

        public int IdModulo { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string NombreFormulario { get; set; } 

        public int Privilegio { get; set; }

        #endregion
        #region ctor
        public BlFormulario()
        {
            
        }
        #endregion

        #region metodos
        public int addFormulario()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{IdFormulario,NombreFormulario,Descripcion,Privilegio,
            Estado,IdModulo};
            // The integer from ExecuteQueryOuput is returned as the id without any check.
            int id =accesoDatos.ExecuteQueryOuput("spAddFormulario",myArray);
            return id;
        }

        public DataTable fillFormulario(string textoBuscar)
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{textoBuscar};
            DataTable dataTable = accesoDatos.ExecuteQueryData("spFillFormulario",myArray);
            return dataTable;
        }

        /// <summary>
        /// Reads NombreFormulario from the instance rather than from an argument, so it must be set
        /// before the call. The user id comes from pIdUsuario and is sent after the name.
        /// </summary>
        public DataTable GetAccesoFormUser(int pIdUsuario)
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]
            {
                this.NombreFormulario,
                pIdUsuario
            };
            DataTable dataTable= accesoDatos.ExecuteQueryData("spGetAccesoFormUser",myArray);
            return dataTable;
        }

        public DataTable getAllFormulario()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            DataTable dataTable= accesoDatos.ExecuteQueryData("spGetAllFormulario");
            return dataTable;
        }

        /// <summary>
        /// Only IdFormulario is sent, so the other properties have no effect on this lookup.
        /// </summary>
        public  DataTable getFormulario()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{IdFormulario};
            DataTable dataTable= accesoDatos.ExecuteQueryData("spGetFormulario",myArray);
            return dataTable;
        }

        public int updateFormulario()
        {
            AccesoDatos accesoDatos = new AccesoDatos();
            var myArray = new object[]{IdFormulario,NombreFormulario,Descripcion,Privilegio,
            Estado,IdModulo};
            int result = accesoDatos.ExecuteQuery("spUpdateFormulario", myArray);
            return result;
        }
        #endregion
    }
}
