/*
 * Links ventas to a crédito. The two write methods run only on an AccesoDatos whose transaction
 * the caller has started and must later confirm or abort. The two reads open their own AccesoDatos
 * and look up ventas by the instance's CodigoCredito, so that property must be set first.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlCreditoVenta
    {
        public BlCreditoVenta() 	{}
        public string CodigoCredito { get; set; }
        public string CodigoVenta { get; set; }
        public string EsAgregado { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public double Monto { get; set; }

        public int addCreditoVenta(AccesoDatos objAd)
        {
            // Six values in this order, with EsAgregado last. Monto and Fecha are taken from the
            // properties with no checks.
            object[] parametros = new object[] { CodigoVenta, CodigoCredito, Monto, Fecha, Estado, EsAgregado };
            return objAd.ExecuteQueryTransaction("spAddCreditoVenta", parametros);
        }
        
        public DataTable GetVentasDeCredito()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.CodigoCredito };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetVentasDeCredito", parametros);
            return dtbl;

        }

        public DataTable GetVentasDeCreditoSinPago()
        {
            AccesoDatos objDataSql = new AccesoDatos();
            object[] parametros = new object[] { this.CodigoCredito };
            DataTable dtbl = objDataSql.ExecuteQueryData("spGetVentasDeCreditoSinPago", parametros);
            return dtbl;

        }

        public int SetMontoPagadoVentaCredito(AccesoDatos objAd)
        {
            // Sends the venta code, the crédito code and Monto; no other property of the instance
            // is used.
            object[] parametros = new object[] { this.CodigoVenta, this.CodigoCredito, this.Monto};
            return objAd.ExecuteQueryTransaction("spSetMontoPagadoVentaCredito", parametros);
        }

    }
}
