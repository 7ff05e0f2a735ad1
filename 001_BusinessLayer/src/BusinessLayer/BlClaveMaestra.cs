/*
 * Runs stored procedures for a key-and-date record. Every method creates its own AccesoDatos,
 * copies the current property values into a positional array and passes it to the data layer, so
 * the properties must be set before the call. Reads return a DataTable, or null on failure. Writes
 * return the affected row count, or 0 on failure, and the failure text is available through
 * MessageErrorConnection.
 */
using DataLayer;
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlClaveMaestra
    {
        public BlClaveMaestra() { }

        public int IdMaestra { get; set; }
        public string clave { get; set; }

        public DateTime fecha { get; set; }

        /// <summary>
        /// Reads the static message shared by every AccesoDatos instance, so it reflects the most
        /// recent call from anywhere, not only calls made by this object.
        /// </summary>
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public DataTable sp_buscar_clave_maestra()
        {
            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { fecha };
            return acceso.ExecuteQueryData("sp_buscar_clave_maestra", parametros);
        }
        public DataTable sp_buscar_maestra_por_clave_fecha()
        {
            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { clave, fecha };
            return acceso.ExecuteQueryData("sp_buscar_maestra_por_clave_fecha", parametros);
        }
        public int sp_modificar_clave_maestra()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros  = { clave,fecha };
            return acceso.ExecuteQuery("sp_modificar_clave_maestra", parametros);
        }
        public int sp_guardar_clave_maestra()
        {

            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { clave };
            return acceso.ExecuteQuery("sp_guardar_clave_maestra", parametros);
        }

    }
}
