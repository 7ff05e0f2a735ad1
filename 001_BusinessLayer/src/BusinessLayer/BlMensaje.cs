/*
 * Manages stored message texts by id and tipo, and reads or adds WhatsApp entries scoped to the
 * warehouse code in BlConfiguracion.CCodigoAlmacen. Each method creates its own
 * DataLayer.AccesoDatos and sends only the instance fields it needs, so set id, mensaje or tipo
 * first.
 */
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlMensaje
    {
        public int id { get; set; }
        public string mensaje { get; set; }
        public int tipo { get; set; }

        public DataTable GetWhatsApp(DateTime fecha)
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            // The date comes from the argument, while the warehouse code comes from static
            // configuration rather than from this object.
            Object[] param = { fecha, BlConfiguracion.CCodigoAlmacen };

            return ad.ExecuteQueryData("spGetWhatsApp", param);
        }

        public int AddWhatsApp()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            // Only the warehouse code is sent; no field of this object reaches spAddWhatsApp.
            Object[] param = { BlConfiguracion.CCodigoAlmacen };

            return ad.ExecuteQuery("spAddWhatsApp", param);
        }


        public int AddMensajes()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            Object[] param = { id,
                                mensaje,
                                tipo};

            return ad.ExecuteQuery("spAddMensajes", param);
        }

        public int DeleteMensaje()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            Object[] param = { id};

            return ad.ExecuteQuery("spDeleteMensaje", param);
        }

        public int UpdateMensajes()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            // tipo is not sent, so an update changes only the text of the message with this id.
            Object[] param = { id,
                                mensaje
                                };

            return ad.ExecuteQuery("spUpdateMensajes", param);
        }

        public DataTable GetAllMensajes()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            return ad.ExecuteQueryData("spGetAllMensajes");
        }

        public DataTable GetMensajes()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            Object[] param = { id };

            return ad.ExecuteQueryData("spGetMensajes", param);
        }

        public DataTable GetMensajesTipo()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            // Filters by tipo alone and ignores id.
            Object[] param = { tipo };

            return ad.ExecuteQueryData("spGetMensajesTipo", param);
        }
    }
}
