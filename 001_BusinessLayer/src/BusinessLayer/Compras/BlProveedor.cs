/*
 * Maps a supplier to insert, search, list and update stored procedures, each run on a new
 * AccesoDatos. Insert and update send the same eight properties in the same order; insert goes
 * through ExecuteQueryOuput and update through ExecuteQuery. ToString returns RazonSocial, so
 * controls that display the object show the business name.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlProveedor
    {
        public BlProveedor() { }
        public string Direccion { get; set; }
        public string Email { get; set; }
        public string Estado { get; set; }
        public int IdProveedor { get; set; }
        public int IdTipoProveedor { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string RazonSocial { get; set; }
        public string Ruc { get; set; }
        public string Telefono { get; set; }

        public int addProveedor()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdProveedor, RazonSocial, Ruc, Direccion, Telefono, Email, IdTipoProveedor, Estado };
            return objAd.ExecuteQueryOuput("spAddProveedor", values);
        }

        public DataTable fillProveedor(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { textoBuscar };
            return objAd.ExecuteQueryData("spFillProveedor", values);
        }

        /// <summary>
        /// No property of the instance is sent; the call has no parameters.
        /// </summary>
        public DataTable getAllProveedor()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllProveedor");
        }

        public override string ToString()
        {
            return RazonSocial;
        }

        public int updateProveedor()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdProveedor, RazonSocial, Ruc, Direccion, Telefono, Email, IdTipoProveedor, Estado };
            return objAd.ExecuteQuery("spUpdateProveedor", values);
        }
    }
}
