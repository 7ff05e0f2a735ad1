/*
 * Records a delivery event for a sale inside the caller's transaction. AddVentaEntrega sends the
 * sale code, user, both dates, note, CajaChica id and delivery state, in that order, through
 * ExecuteQueryTransaction on the AccesoDatos passed in. DateTime fields left unset are sent as
 * DateTime.MinValue.
 */
using System;
using DataLayer;

namespace BusinessLayer
{
    public class BlVentaEntrega
    {
        public BlVentaEntrega() { }
        public string CodEstadoEntrega { get; set; }
        public string CodigoVenta { get; set; }
        public DateTime FechaEntregado { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdCajaChica { get; set; }
        public int IdUsuario { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string Observacion { get; set; }

        public int AddVentaEntrega(AccesoDatos objAd)
        {
            object[] parametros = { CodigoVenta, IdUsuario, FechaEntregado, FechaRegistro, Observacion, IdCajaChica, CodEstadoEntrega };
            return objAd.ExecuteQueryTransaction("spAddVentaEntrega", parametros);
        }
    }
}
