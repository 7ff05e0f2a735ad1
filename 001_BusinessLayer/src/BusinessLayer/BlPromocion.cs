/*
 * Stores one promotion's fields and maps them onto promotion stored procedures through
 * AccesoDatos. Each method creates its own AccesoDatos, copies the properties it needs into an
 * object array, and returns an int from an execute call or a DataTable from ExecuteQueryData. The
 * two active-promotion queries also read the global BlConfiguracion.GPVentaPorAlmacen setting, so
 * their results depend on that shared state.
 */
using DataLayer;
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlPromocion
    {
        public string AfectoTodo { get; set; }
        public string CodigoAlmacen { get; set; }
        public string CodigoProducto { get; set; }
        public string Descripcion { get; set; }
        public double Descuento { get; set; }
        public string EstadoPromo { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaInicio { get; set; }
        public int IdPromocion { get; set; }
        /// <summary>
        /// Static text shared by all instances, read from AccesoDatos rather than from this object.
        /// </summary>
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string TipoDescuento { get; set; }

        /// <summary>
        /// Instancia la Clase internamente
        /// </summary>
        public BlPromocion()
        {
        }

        public int addPromocion()
        {
            AccesoDatos _ad = new AccesoDatos();
            // Ten values in a fixed order. The array has no names, so reordering or inserting a
            // property shifts every later value onto a different procedure parameter. The insert
            // goes through ExecuteQueryOuput, unlike the delete and update calls.
            object[] parm =
            {
                IdPromocion,
                CodigoProducto,
                Descripcion,
                TipoDescuento,
                Descuento,
                FechaInicio,
                FechaFin,
                AfectoTodo,
                CodigoAlmacen,
                EstadoPromo
            };

            return _ad.ExecuteQueryOuput("spAddPromocion", parm);
        }

        public int DeletePromocion()
        {
            AccesoDatos _ad = new AccesoDatos();
            object[] parm =
            {
                IdPromocion
            };

            return _ad.ExecuteQuery("spDeletePromocion", parm);
        }

        public DataTable getAllPromocion()
        {
            AccesoDatos _ad = new AccesoDatos();
            // No parameter array here: this is the only query in the class called with just the
            // procedure name.
            return _ad.ExecuteQueryData("spGetAllPromocion");
        }

        public DataTable getPromocion()
        {
            AccesoDatos _ad = new AccesoDatos();
            object[] parm =
            {
                IdPromocion
            };

            return _ad.ExecuteQueryData("spGetPromocion", parm);
        }

        /// <summary>
        /// Devuelve las Promociones Activas
        /// </summary>
        public DataTable GetPromocionesActivas()
        {
            AccesoDatos _ad = new AccesoDatos();
            object[] parm =
            {
                (BlConfiguracion.GPVentaPorAlmacen ? FlagLogico.SI : FlagLogico.NO)
            };

            return _ad.ExecuteQueryData("spGetPromocionesActivas", parm);
        }

        public DataTable GetPromocionesProducto()
        {
            AccesoDatos _ad = new AccesoDatos();
            object[] parm =
            {
                CodigoProducto,
                CodigoAlmacen,
                (BlConfiguracion.GPVentaPorAlmacen ? FlagLogico.SI : FlagLogico.NO)
            };

            return _ad.ExecuteQueryData("spGetPromocionesProducto", parm);
        }

        public int updateEstadoPromocion()
        {
            AccesoDatos _ad = new AccesoDatos();
            // Only IdPromocion and EstadoPromo are sent; all other properties are ignored by this
            // call.
            object[] parm =
            {
                IdPromocion,
                EstadoPromo
            };

            return _ad.ExecuteQuery("spUpdateEstadoPromocion", parm);
        }
    }
}
