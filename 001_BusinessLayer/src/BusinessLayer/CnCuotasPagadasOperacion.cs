/*
 * Records how much of a customer installment an operation paid. The insert joins a caller's
 * transaction, and the lookups and update each open their own AccesoDatos.
 */
#region

using System.Data;
using DataLayer;

#endregion

namespace BusinessLayer
{
    public class CnCuotasPagadasOperacion
    {
        #region Atributos
        public int IdCuotasCliente { get; set; }
        public int IdOperacion { get; set; }
        public double MontoCuotaPagada { get; set; }
        #endregion

        #region Constructores
        public CnCuotasPagadasOperacion()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Must run on the caller's AccesoDatos so the payment row commits or aborts with the rest
        /// of that operation. Returns the procedure's output id.
        /// </summary>
        public int addCuotasPagadasOperacion(AccesoDatos objAd)
        {
            object[] parameterValues = { IdCuotasCliente, IdOperacion, MontoCuotaPagada };
            var Id = objAd.ExecuteQueryOutputTransaction("spAddCuotasPagadasOperacion", parameterValues);
            return Id;
        }

        public DataTable fillCuotasPagadasOperacion(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { textoBuscar };
            var dt = objAd.ExecuteQueryData("spFillCuotasPagadasOperacion", parameterValues);
            return dt;
        }

        public DataTable getAllCuotasPagadasOperacion()
        {
            var objAd = new AccesoDatos();
            var dt = objAd.ExecuteQueryData("spGetAllCuotasPagadasOperacion");
            return dt;
        }

        /// <summary>
        /// Antes goes last, after the three payment values. The integer result is passed back
        /// unchanged.
        /// </summary>
        public int updateCuotasPagadasOperacion(string Antes)
        {
            var objAd = new AccesoDatos();
            object[] parameterValues = { IdCuotasCliente, IdOperacion, MontoCuotaPagada, Antes };
            var r = objAd.ExecuteQuery("spUpdateCuotasPagadasOperacion", parameterValues);
            return r;
        }
        #endregion
    }
}
