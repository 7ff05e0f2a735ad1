using DataLayer;
using System.Data;

namespace BusinessLayer {
    /*Con este Class  Manejamos la logica de datos de la interfaz Banco */
    public class BlBanco {
        public string Estado { get; set; }

        public int IdBanco { get; set; }

        public string MessageErrorConnection {
            get {
                // Read from a static member of AccesoDatos, so every instance of this class and of
                // the other business classes sees the same text, not an error of its own.
                return AccesoDatos.MensajeErrorConectionGeneral;
            }
        }

        public string NombreBanco { get; set; }
        /*Constructor de la Clase*/
        public BlBanco() { }

        /*Agregar un nuevo Registro*/
        public int addBanco() {
            AccesoDatos objAd = new AccesoDatos();
            // The array carries no parameter names, so each value is matched by position alone.
            // Keep IdBanco, NombreBanco, Estado in this order, the same one updateBanco uses.
            object[] pParametros = { IdBanco, NombreBanco, Estado };
            return objAd.ExecuteQueryOuput("spAddBanco", pParametros);
        }

        /*Recupero toda la lista de Bancos*/
        public DataTable fillBanco(string textoBuscar) {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { textoBuscar };
            return objAd.ExecuteQueryData("spFillBanco", pParametros);
        }

        /*obtenemos todo los Bancos*/
        public DataTable getAllBanco() {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllBanco");
        }

        //Escogemos un Banco
        public DataTable getBanco() {
            AccesoDatos objAd = new AccesoDatos();
            // Only IdBanco is read, so set it before calling.
            object[] pParametros = { IdBanco };
            return objAd.ExecuteQueryData("spGetBanco", pParametros);
        }

        //Actualizamos un Banco
        public int updateBanco() {
            AccesoDatos objAd = new AccesoDatos();
            object[] pParametros = { IdBanco, NombreBanco, Estado };
            return objAd.ExecuteQuery("spUpdateBanco", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }
    }
}
