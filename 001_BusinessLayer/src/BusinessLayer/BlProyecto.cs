/*
 * Reads and writes projects and their cash operations through stored procedures, using a new
 * AccesoDatos for each call. Add and update send the same nine properties in identical order. The
 * three Get queries are keyed by CodProyecto, so that property must be set first.
 * GetHonorariosProyecto also takes the fee operation code from BlConfiguracion, so a loaded
 * parameter can change which operations it returns.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    /* Proyectos aprobados y su ejecución (operaciones de caja con CodProyecto) */
    public class BlProyecto
    {
        public string CodProyecto { get; set; }
        public string Ejecutor { get; set; }
        public string Estado { get; set; }
        public string EstadoPago { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaInicio { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        /// <summary>
        /// The amount is a double, so it is stored and sent as binary floating point rather than
        /// decimal.
        /// </summary>
        public double MontoReferencial { get; set; }
        public string NombreProyecto { get; set; }
        public string Supervisor { get; set; }

        public BlProyecto() { }

        public int addProyecto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodProyecto, NombreProyecto, MontoReferencial, FechaInicio, FechaFin, Supervisor, Ejecutor, Estado, EstadoPago };
            return objAd.ExecuteQuery("spAddProyecto", values);
        }

        public DataTable fillProyecto(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { textoBuscar };
            return objAd.ExecuteQueryData("spFillProyecto", values);
        }

        /* Proyectos (todos si CodProyecto es vacío) con sus ingresos y egresos */
        public DataTable GetEjecucionProyecto()
        {
            AccesoDatos objAd = new AccesoDatos();
            // An empty CodProyecto asks for every project; an unset one is sent as null, which is
            // not the same value.
            object[] values = { CodProyecto };
            return objAd.ExecuteQueryData("spGetEjecucionProyecto", values);
        }

        /* Honorarios pagados al proyecto: operaciones del concepto de pago de honorarios */
        public DataTable GetHonorariosProyecto()
        {
            AccesoDatos objAd = new AccesoDatos();
            // The operation-type code is read from the shared configuration at call time, so it
            // reflects CargarParametros if that has already run.
            object[] values = { CodProyecto, BlConfiguracion.RCodeTipoOpePagoHonor };
            return objAd.ExecuteQueryData("spGetHonorariosProyecto", values);
        }

        public DataTable GetOperacionesProyecto()
        {
            AccesoDatos objAd = new AccesoDatos();
            // CodProyecto is sent as it stands; if it was never set it goes as null.
            object[] values = { CodProyecto };
            return objAd.ExecuteQueryData("spGetOperacionesProyecto", values);
        }

        public int updateProyecto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] values = { CodProyecto, NombreProyecto, MontoReferencial, FechaInicio, FechaFin, Supervisor, Ejecutor, Estado, EstadoPago };
            return objAd.ExecuteQuery("spUpdateProyecto", values);
        }
    }
}
