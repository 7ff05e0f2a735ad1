/*
 * Writes and reads the last client synchronisation date through three stored procedures, each call
 * on its own DataLayer.AccesoDatos.
 */
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlSyncCliente
    {
        public int id_sync_clientes { get; set; }
        public DateTime ult_fecha_sync { get; set; }

        public int AddSyncCliente()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { ult_fecha_sync };
            return pAcceso.ExecuteQuery("spAddSyncCliente", lstData);
        }

        /// <summary>
        /// Sends the same single value as AddSyncCliente, ult_fecha_sync, and differs only in the
        /// procedure name.
        /// </summary>
        public int UltSyncCliente()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            object[] lstData = { ult_fecha_sync };
            return pAcceso.ExecuteQuery("spUltSyncCliente", lstData);
        }

        public DataTable GetUltSyncCliente()
        {
            DataLayer.AccesoDatos pAcceso = new DataLayer.AccesoDatos();
            // The explicit empty array means no parameters are sent.
            return pAcceso.ExecuteQueryData("spGetUltSyncCliente", new object[0]);
        }
    }
}
