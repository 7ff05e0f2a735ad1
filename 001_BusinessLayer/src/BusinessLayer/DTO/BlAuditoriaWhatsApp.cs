/*
 * Records WhatsApp message audits and per-store message counters through stored procedures. Writes
 * use ExecuteQueryOuput, whose result is the procedure's first parameter after execution; reads
 * return a DataTable or null. The store code and server date come from static BlConfiguracion
 * values rather than from properties, so counts follow the globally configured store and date.
 */
using DataLayer;
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlAuditoriaWhatsApp
    {
        public int id { get; set; }
        public DateTime fecha_registro { get; set; }

        public int id_usuario { get; set; }
        public int id_cliente { get; set; }
        public int estado { get; set; }
        public string tipo { get; set; }
        public string mensaje { get; set; }
        public bool credito_adicional { get; set; }
        public DateTime fecha_adicional { get; set; }

        public int idTipoMensaje { get; set; }
        public string codigoVenta { get; set; }

        public BlAuditoriaWhatsApp()
        {

        }

        public int AddAuditoriaWhatsApp()
        {
            AccesoDatos acceso = new AccesoDatos();

            // The order must match the procedure's parameters exactly. The store code is inserted
            // as the eighth value, between mensaje and credito_adicional.
            object[] parametros = {
                id,fecha_registro,id_usuario,id_cliente,estado,tipo,mensaje,BlConfiguracion.CCodigoAlmacen,credito_adicional,fecha_adicional,idTipoMensaje, codigoVenta

            };

            return acceso.ExecuteQueryOuput("spAddAuditoriaWhatsApp", parametros);
        }

        public DataTable GetContWhatsApp()
        {
            AccesoDatos acceso = new AccesoDatos();
            // Counts are scoped to the configured server date and store, so the same call can
            // return different rows after either static value changes.
            object[] parametros = { BlConfiguracion.FECHA_SERVIDOR, BlConfiguracion.CCodigoAlmacen };

            return acceso.ExecuteQueryData("spGetContWhatsApp", parametros);
        }

        public DataTable GetAllContWhatsApp()
        {
            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { BlConfiguracion.CCodigoAlmacen };

            return acceso.ExecuteQueryData("spGetAllContWhatsApp", parametros);
        }

        public DataTable GetAuditoriaWhatsAppIdTipoMensaje()
        {
            AccesoDatos acceso = new AccesoDatos();
            object[] parametros = { idTipoMensaje, id_cliente };

            return acceso.ExecuteQueryData("spGetAuditoriaWhatsAppIdTipoMensaje", parametros);
        }

        public int spAddContWhatsApp()
        {
            AccesoDatos acceso = new AccesoDatos();

            // id fills the first procedure parameter, and that parameter's value after execution
            // becomes the return value. The other two values are the configured date and store.
            object[] parametros = {
               id,BlConfiguracion.FECHA_SERVIDOR, BlConfiguracion.CCodigoAlmacen
            };


            return acceso.ExecuteQueryOuput("spAddContWhatsApp", parametros);
        }

    }
}
