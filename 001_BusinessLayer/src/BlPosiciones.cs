/*
 * Wraps the stored procedures that list, create, delete and modify positions, each call on a fresh
 * DataLayer.AccesoDatos.
 */
using System.Data;
using System.Windows.Forms;

namespace BusinessLayer
{
    public class BlPosiciones
    {
        public int IdPosicion { get; set; }
        public string Posicion { get; set; }
        public string MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public DataTable sp_listar_posiciones()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();

            return pAcceso.ExecuteQueryData("sp_listar_posiciones");
        }

        /// <summary>
        /// The type id comes from the argument; IdPosicion and Posicion are not read by this call.
        /// </summary>
        public int sp_nueva_posicion(int IdTipoPosicion)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();

            return pAcceso.ExecuteQueryOuput("sp_nueva_posicion", new object[] { IdTipoPosicion });
        }

        public int sp_eliminar_posicioens()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();

            // Passes an empty parameter array, so the procedure receives no values from this
            // object.
            return pAcceso.ExecuteQueryOuput("sp_eliminar_posicioens", new object[0]);
        }

        public int sp_modificar_posicion()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();

            // Order is id then name, both read from the instance, so set them before calling.
            object[] oData = new object[] { IdPosicion, Posicion };

            return pAcceso.ExecuteQueryOuput("sp_modificar_posicion", oData);
        }
    }
}
