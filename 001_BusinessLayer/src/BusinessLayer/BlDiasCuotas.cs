/*
 * Reads day-interval installment records (id, description, number of days, active flag) through
 * stored procedures. Each call creates its own DataLayer.AccesoDatos, and GetDiasCuotas returns
 * the row matching the current id_dias_cuotas.
 */
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlDiasCuotas
    {
        public int id_dias_cuotas { get; set; }
        public string descripcion { get; set; }
        public int dias { get; set; }
        public bool estado { get; set; }

        public String MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public BlDiasCuotas()
        {

        }

        public DataTable GetAllDiasCuotas()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            return ad.ExecuteQueryData("spGetAllDiasCuotas");
        }

        public DataTable GetDiasCuotas()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();
            // Set id_dias_cuotas before calling; if it was never assigned, the default 0 is sent
            // as the key.
            Object[] param = { id_dias_cuotas };
            return ad.ExecuteQueryData("spGetDiasCuotas", param);
        }


        public override string ToString()
        {
            return descripcion;
        }

    }
}
