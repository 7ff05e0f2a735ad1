/*
 * Holds a currency record (NombreMoneda, Simbolo, TC and its state) and wraps its stored
 * procedures for insert, update, search and lookup. Most methods open their own
 * DataLayer.AccesoDatos. AddCajaChicaMoneda instead runs on one supplied by the caller, so it can
 * join a larger transaction. ToString yields NombreMoneda for list controls.
 */
using System.Data;
using System.Windows.Forms;

namespace BusinessLayer
{
    public class BlMoneda
    {

        public string Estado { get; set; }
        public int IdMoneda { get; set; }
        public string MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; }

        }
        public string NombreMoneda { get; set; }
        public string PorDefecto { get; set; }
        public string Simbolo { get; set; }
        /// <summary>
        /// TC is a double, and AddCajaChicaMoneda is the only method here that sends it.
        /// </summary>
        public double TC { get; set; }

        

        public BlMoneda()
        {
        }

        /// <summary>
        /// Uses the caller's AccesoDatos and its transactional call, so the caller owns the
        /// transaction and decides whether to commit or abort. This follows the pattern
        /// GenerarCuotasCredito uses in CnCuotasCliente.
        /// </summary>
        public int AddCajaChicaMoneda(DataLayer.AccesoDatos objAd, int IdCajaChica)
        {
            object[] lstData = { IdCajaChica, IdMoneda, TC };
            return objAd.ExecuteQueryTransaction("spAddCajaChicaMoneda", lstData);
        }

        public int addMoneda()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdMoneda, NombreMoneda, Estado };
            // Uses the output-returning call, whereas updateMoneda sends the same three values
            // through ExecuteQuery.
            return pAcceso.ExecuteQueryOuput("spAddMoneda", lstData);
        }


        public DataTable fillMoneda(string textoBuscar)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { textoBuscar };
            return pAcceso.ExecuteQueryData("spFillMoneda", lstData);
        }

        public DataTable getAllMoneda()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            // Uses the overload without a parameter array, so the procedure receives no values.
            return pAcceso.ExecuteQueryData("spGetAllMoneda");
        }

        public DataTable getMoneda()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdMoneda };
            return pAcceso.ExecuteQueryData("spGetMoneda", lstData);
        }

        public DataTable GetTipoCambioPorCC(int IdCajaChica)
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdCajaChica };
            return pAcceso.ExecuteQueryData("spGetTipoCambioPorCC", lstData);
        }

        public override string ToString()
        {
            return NombreMoneda;
        }

        public int updateMoneda()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { IdMoneda, NombreMoneda, Estado };
            return pAcceso.ExecuteQuery("spUpdateMoneda", lstData);
        }
    }
}
