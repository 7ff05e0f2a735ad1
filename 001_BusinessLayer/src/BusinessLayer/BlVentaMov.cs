/*
 * Links a sale code to a movement code. addVentaMov runs on the caller's AccesoDatos inside its
 * transaction, while search, list and update each open their own connection.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlVentaMov
    {
        public string CodigoMovimiento { get; set; }
        public string CodigoVenta { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        
        public BlVentaMov() { }

        public int addVentaMov(AccesoDatos objAd)
        {
            object[] values = { CodigoVenta, CodigoMovimiento };
            return objAd.ExecuteQueryTransaction("spAddVentaMov", values);
        }

        public DataTable fillVentaMov(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { textoBuscar };
            DataTable dt = objAd.ExecuteQueryData("spFillVentaMov", values);
            return dt;
        }

        public DataTable getAllVentaMov()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Sends no parameters and returns every row the procedure yields.
            DataTable dt = objAd.ExecuteQueryData("spGetAllVentaMov");
            return dt;
        }

        /// <summary>
        /// Antes carries the value held before the edit and goes third, after the new sale and
        /// movement codes.
        /// </summary>
        public int updateVentaMov(string Antes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoVenta, CodigoMovimiento, Antes };
            return objAd.ExecuteQuery("spUpdateVentaMov", values);
        }
    }
}
