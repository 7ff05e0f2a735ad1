/*
 * Stores and lists file attachments for a customer, held as byte arrays, through stored
 * procedures.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer
{
    public class BlArchivoAdjuntar
    {

        public int id { get; set; }
        public string descripcion { get; set; }        
        public int id_cliente { get; set; }
        public byte[] archivo { get; set; }
        public bool estado { get; set; }

        public int addArchivoAdjuntar()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { id, descripcion, id_cliente, archivo };
            // id goes first because ExecuteQueryOuput fills the procedure's parameters in order
            // and returns the first one after execution. The result is whatever that parameter
            // holds afterwards, or 0 on failure.
            return acceso.ExecuteQueryOuput("spAddArchivoAdjunto", parametros);
        }

        public DataTable GetAllArchivosAdjuntosIdCliente()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { id_cliente };
            return acceso.ExecuteQueryData("spGetAllArchivosAdjuntosIdCliente", parametros);

        }

    }
}
