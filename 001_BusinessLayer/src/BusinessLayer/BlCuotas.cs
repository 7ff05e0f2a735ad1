/*
 * Reads installment-plan records (id, description, count, active flag) through stored procedures.
 * Each query creates its own DataLayer.AccesoDatos, and GetCuotas looks up the row whose id
 * matches the current id_cuotas.
 */
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlCuotas
    {
        public int id_cuotas { get; set; }
        public string descripcion { get; set; }
        public int cantidad { get; set; }
        public bool estado { get; set; }

        public String MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public BlCuotas()
        {

        }

        public DataTable GetAllCuotas()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();
            
            return ad.ExecuteQueryData("spGetAllCuotas");
        }

        public DataTable GetCuotas()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();
            // Only id_cuotas is sent, so set it before calling; if it was never assigned, 0 is
            // sent as the key.
            Object[] param = { id_cuotas };
            return ad.ExecuteQueryData("spGetCuotas", param);
        }


        public override string ToString()
        {
            return descripcion;
        }
    }
}
