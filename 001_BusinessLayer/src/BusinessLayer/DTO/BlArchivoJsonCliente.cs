/*
 * Saves a JSON payload as bytes with a date string, and lists every saved payload, through stored
 * procedures.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlArchivoJsonCliente
    {
        public int id_archivo_json_cliente { get; set; }
        public byte[] json { get; set; }
        public string fecha { get; set; }


        public int addArchivoJsonCliente()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { json, fecha };
            return acceso.ExecuteQuery("spAddArchivoJsonCliente", parametros);


        }


        public DataTable GetAllArchivoJsonCliente()
        {
            AccesoDatos acceso = new AccesoDatos();          
            // This overload binds no parameters, so it suits a procedure that takes none; no
            // filter is applied.
            return acceso.ExecuteQueryData("spGetAllArchivoJsonCliente");
        }
       

    }
}
