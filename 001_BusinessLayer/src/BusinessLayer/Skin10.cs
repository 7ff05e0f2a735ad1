/*
 * Connection-level helpers for AccesoDatos: look up a schema by name in the current database,
 * switch the static BaseDatos, set the static Password from CnUtil.DefCPX, and return that same
 * value. Each setter changes a static field and then calls AccesoDatos.setDatosServidor, so the
 * change applies to every AccesoDatos created afterwards.
 */
using DataLayer;
using System.Data;
using System;

namespace BusinessLayer
{
    public class Skin10
    {
        public string MessageSkin00
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public Skin10()
        {
        }

        /// <summary>
        /// Refreshes the server settings, then queries INFORMATION_SCHEMA.SCHEMATA for a schema
        /// with the given name; an empty table means no match.
        /// </summary>
        public DataTable ProCxDef010(String dataBaseName)
        {
            AccesoDatos.setDatosServidor();
            var objAd = new AccesoDatos();
            // Null becomes an empty string, and each single quote is doubled so the name stays
            // inside the quoted SQL literal below.
            string nombreSeguro = (dataBaseName ?? "").Replace("'", "''");
            DataTable dtEsquema = objAd.ExecuteStringSQLData("SELECT SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME ='" + nombreSeguro + "'");
            return dtEsquema;
        
        }

        /// <summary>
        /// BaseDatos is set before setDatosServidor so the refreshed settings use the new database
        /// name.
        /// </summary>
        public static void ProCxDef011(String dataBaseName)
        {
            AccesoDatos.BaseDatos = dataBaseName;
            AccesoDatos.setDatosServidor();
        
        }

        /// <summary>
        /// Password is set before setDatosServidor so the refreshed settings include it.
        /// </summary>
        public static void SetPX656()
        {
            AccesoDatos.Password = CnUtil.DefCPX;
            AccesoDatos.setDatosServidor();

        }

        public static String SkinKX11Ps()
        {
            return CnUtil.DefCPX;
        }


    }

   


}
