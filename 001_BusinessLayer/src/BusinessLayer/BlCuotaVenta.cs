/*
 * Maps one sale instalment to stored-procedure calls. Each method builds a fresh AccesoDatos and
 * passes the current property values as an array, so callers set the properties first and then
 * call add, update, delete or the per-sale lookup.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCuotaVenta
    {
        public string CodigoVenta { get; set; }
        public DateTime FechaModifica { get; set; }
        public int IdCuota { get; set; }
        /// <summary>
        /// Returns the static text shared through AccesoDatos, not anything stored on this
        /// instance.
        /// </summary>
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public double Monto { get; set; }
        public DateTime Registro { get; set; }
        public string UserModifica { get; set; }
        public string Usuario { get; set; }
        public DateTime Vencimiento { get; set; }
        public BlCuotaVenta()
        { }
        public int AddCuotaVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdCuota, CodigoVenta, Vencimiento, Monto, Registro, Usuario, FechaModifica, UserModifica };
            // Add and update send the same eight values in the same order; only the procedure and
            // the data-layer call differ, with add using the output-returning call.
            return objAd.ExecuteQueryOuput("spAddCuotaVenta", values);
        }

        public int DeleteCuotaVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Delete needs only IdCuota, while the lookup below is keyed by CodigoVenta alone.
            object[] values = { IdCuota };
            return objAd.ExecuteQuery("spDeleteCuotaVenta", values);
        }

        public DataTable GetCuotasPorVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodigoVenta };
            return objAd.ExecuteQueryData("spGetCuotasPorVenta", values);
        }

        public int UpdateCuotaVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { IdCuota, CodigoVenta, Vencimiento, Monto, Registro, Usuario, FechaModifica, UserModifica };
            return objAd.ExecuteQuery("spUpdateCuotaVenta", values);
        }

    }
}
