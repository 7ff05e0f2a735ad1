/*
 * Looks up debtor/creditor records through three queries. The name filter and the id are read from
 * this object's properties, so they must be set before each call. Every query opens its own
 * AccesoDatos and returns a DataTable.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlDeudorAcreedor
    {
        public string Estado { get; set; }
        public int IdDeudorAcreedor { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string Nombres { get; set; }

        public BlDeudorAcreedor()
        {
        }

        public DataTable FillDeudorAcreedor()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { Nombres };

            // Nombres is used here as the search text, not as a full name match.
            return objAd.ExecuteQueryData("spFillDeudorAcreedor", parametros);
        }

        public DataTable GetDeudaDeuAcre(DateTime hasta)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdDeudorAcreedor, hasta };

            return objAd.ExecuteQueryData("spGetDeudaDeuAcre", parametros);
        }

        public DataTable GetOperacionesDeudorAcreedor(DateTime Desde, DateTime Hasta)
        {
            var objAd = new AccesoDatos();
            // Here the dates come before IdDeudorAcreedor, while GetDeudaDeuAcre sends the id
            // first.
            var parametros = new object[] { Desde, Hasta, IdDeudorAcreedor };

            return objAd.ExecuteQueryData("spGetOperacionesDeudorAcreedor", parametros);
        }

        /// <summary>
        /// Any code that turns this object into text, such as string formatting or list display,
        /// gets Nombres.
        /// </summary>
        public override string ToString()
        {
            return Nombres;
        }
    }
}
