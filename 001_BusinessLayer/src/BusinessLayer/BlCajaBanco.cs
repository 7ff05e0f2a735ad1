/*
 * Wraps the stored procedures for cash and bank boxes and for which users may use each one. Each
 * method opens its own AccesoDatos, sends properties and arguments in the positional order the
 * procedure expects, and returns a DataTable or an integer. Insert and update send the same nine
 * values in the same order. Insert goes through ExecuteQueryOuput, while update uses ExecuteQuery.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCajaBanco
    {
        public string CodEstablecimiento { get; set; }
        public string CuentaGeneral { get; set; }
        public string EsConsigna { get; set; }
        public string Estado { get; set; }
        public int IdBanco { get; set; }
        public int IdCajaBanco { get; set; }
        public int IdMoneda { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string Mostrador { get; set; }
        public string NombreCaja { get; set; }

        public BlCajaBanco() { }

        public int addCajaBanco()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdCajaBanco, NombreCaja, CuentaGeneral, IdMoneda, IdBanco, CodEstablecimiento, EsConsigna, Mostrador, Estado };
            // IdCajaBanco goes first here as well. This array is identical to the one in
            // updateCajaBanco, but it is sent through ExecuteQueryOuput instead of ExecuteQuery.
            return objAd.ExecuteQueryOuput("spAddCajaBanco", values);
        }

        public DataTable fillCajaBanco(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { textoBuscar };
            return objAd.ExecuteQueryData("spFillCajaBanco", values);
        }

        public DataTable GetAllCajaBancosPorUsuario(int idUsuario)
        {
            AccesoDatos objAd = new AccesoDatos();
            // Besides the user, the query is filtered by the instance's CodEstablecimiento, so set
            // it before calling; if it was never set it is sent as null.
            object[] values = { idUsuario, CodEstablecimiento };
            return objAd.ExecuteQueryData("spGetAllCajaBancosPorUsuario", values);
        }

        /// <summary>
        /// Todas las cajas, con Acceso = 'S' en las que el usuario puede usar
        /// </summary>
        public DataTable GetAccesoUsuarioCajaBanco(int idUsuario)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { idUsuario };
            return objAd.ExecuteQueryData("spGetAccesoUsuarioCajaBanco", values);
        }

        /// <summary>
        /// Da (checkX = "S") o quita (checkX = "N") al usuario el acceso a la caja
        /// </summary>
        public int AddUsuarioCajaBanco(int idUsuario, string checkX)
        {
            AccesoDatos objAd = new AccesoDatos();
            // One procedure serves both granting and revoking. The box comes from IdCajaBanco, so
            // set it on the instance before calling.
            object[] values = { IdCajaBanco, idUsuario, checkX };
            return objAd.ExecuteQuery("spAddUsuarioCajaBanco", values);
        }

        public int updateCajaBanco()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdCajaBanco, NombreCaja, CuentaGeneral, IdMoneda, IdBanco, CodEstablecimiento, EsConsigna, Mostrador, Estado };
            return objAd.ExecuteQuery("spUpdateCajaBanco", values);
        }
    }
}
