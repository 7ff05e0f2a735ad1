/*
 * Creates, updates and reads client follow-up events through stored procedures, each call using
 * its own DataLayer.AccesoDatos. The add and update calls send the object's current field values
 * by position, so the properties must be set before calling.
 */
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlEvento
    {
        public int id { get; set; }
        public int id_cliente { get; set; }
        public int tipo { get; set; }
        public string tipo_comentarios { get; set; }
        public string comentarios { get; set; }
        public DateTime proximo_evento { get; set; }
        public DateTime fecha_registro { get; set; }
        public int nota { get; set; }
        public string nota_comentarios { get; set; }
        public bool estado { get; set; }

        public String MessageErrorConnection
        {
            get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; }
        }

        /// <summary>
        /// Agregar nuevo evento
        /// </summary>
        public int AddEvento()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            // fecha_registro and estado are not sent. The last value is the user name, read from
            // the static BlConfiguracion.CNombreUsuario and not from this object.
            Object[] param = {  id,
                                id_cliente,
                                tipo,
                                tipo_comentarios,
                                comentarios,
                                proximo_evento,
                                nota,
                                nota_comentarios,
                                BlConfiguracion.CNombreUsuario };
            return ad.ExecuteQueryOuput("spAddEvento", param);
        }
        /// <summary>
        /// Actualizar evento
        /// </summary>
        public int UpdateEvento()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            // Unlike AddEvento, this omits id_cliente and the user name, so an update cannot
            // reassign the event to another client through this call.
            Object[] param = {  id,
                                tipo,
                                tipo_comentarios,
                                comentarios,
                                proximo_evento,
                                nota,
                                nota_comentarios};
            return ad.ExecuteQueryOuput("spUpdateEvento", param);
        }

        public DataTable GetEvento()
        {
            DataLayer.AccesoDatos ad = new DataLayer.AccesoDatos();

            // Only id is sent, so the lookup ignores every other field.
            Object[] param = { id};
            return ad.ExecuteQueryData("spGetEvento", param);
        }
    }
}
