/*
 * Holds a payment-method record and runs its stored procedures. Each call opens its own
 * AccesoDatos and passes the relevant properties by position. The add and update calls send the
 * same six values and the reads return DataTables. ToString yields NombreFormaPago, so any display
 * that calls ToString on these objects shows the name.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlFormaPago
    {
        public string AfectaCaja { get; set; }

        public string AlContado { get; set; }

        public string Estado { get; set; }

        public int IdFormaPago { get; set; }

        /// <summary>
        /// Unlike the other classes in this layer, this reads MensajeErrorConectionDetalle rather
        /// than the General message.
        /// </summary>
        public string MessageErrorConnection
        {
            get
            {
                return AccesoDatos.MensajeErrorConectionDetalle;
            }
        }

        public string NombreFormaPago { get; set; }

        public int Privilegio { get; set; }

        public string Reservado { get; set; }

        public int addFormaPago()
        {
            AccesoDatos objAd = new AccesoDatos();
            // The same six values in the same order as in updateFormaPago; keep both lists in step
            // with their procedures.
            object[] myParams = { IdFormaPago, NombreFormaPago, AfectaCaja, Estado, Privilegio, AlContado };

            int result = objAd.ExecuteQueryOuput("spAddFormaPago", myParams);

            return result;
        }

        public DataTable fillFormaPago(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { textoBuscar };

            DataTable result = objAd.ExecuteQueryData("spFillFormaPago", myParams);

            return result;
        }

        public DataTable getAllFormaPago()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Uses the overload of ExecuteQueryData without an array, so no values are sent.
            DataTable result = objAd.ExecuteQueryData("spGetAllFormaPago");

            return result;
        }

        public DataTable GetAllFormaPagoOpe()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable result = objAd.ExecuteQueryData("spGetAllFormaPagoOpe");

            return result;
        }

        public DataTable getFormaPago()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdFormaPago };

            DataTable result = objAd.ExecuteQueryData("spGetFormaPago", myParams);

            return result;
        }

        public override string ToString()
        {
            return NombreFormaPago;
        }

        /// <summary>
        /// Differs from addFormaPago only in the procedure and in using ExecuteQuery instead of
        /// ExecuteQueryOuput.
        /// </summary>
        public int updateFormaPago()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdFormaPago, NombreFormaPago, AfectaCaja, Estado, Privilegio, AlContado };

            int result = objAd.ExecuteQuery("spUpdateFormaPago", myParams);

            return result;
        }
    }
}
