/*
 * Detail row of a ficha (expense type, operation, project, debtor or supplier, invoice series and
 * number, amounts) with add and delete-all inside a caller's transaction and a read of all rows
 * for a CodFicha.
 */
using DataLayer;
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlDetalleFicha
    {
        public string CodFicha { get; set; }
        public string CodProyecto { get; set; }
        public string Detalle { get; set; }
        public DateTime Fecha { get; set; }
        public Int32 Id { get; set; }
        public Int32 IdDeudorAcreedor { get; set; }
        public Int32 IdProveedor { get; set; }
        public string IdTipoOperacion { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public double Monto { get; set; }
        public double MontoFact { get; set; }
        public string NroFact { get; set; }
        public string SerieFact { get; set; }
        public string TipoGasto { get; set; }

        public BlDetalleFicha()
        {
        }

        /// <summary>
        /// Sends all thirteen values in a fixed order through the caller's objAd, so nothing is
        /// committed until the caller confirms the transaction.
        /// </summary>
        public int AddDetalleFicha(AccesoDatos objAd)
        {
            var parametros = new object[] {Id, CodFicha,TipoGasto, IdTipoOperacion, Detalle,CodProyecto, IdDeudorAcreedor, IdProveedor,SerieFact,NroFact,Fecha,Monto,MontoFact };
            return objAd.ExecuteQueryOutputTransaction("spAddDetalleFicha", parametros);
        }

        /// <summary>
        /// Removes every row for CodFicha; because it shares objAd with AddDetalleFicha, a delete
        /// followed by re-adding rows commits or rolls back as one unit.
        /// </summary>
        public int DeleteAllDetalleFicha(AccesoDatos objAd)
        {
            var parametros = new object[] { CodFicha };
            return objAd.ExecuteQueryOutputTransaction("spDeleteAllDetalleFicha", parametros);
        }
        
        /// <summary>
        /// Opens its own AccesoDatos, so it sees only committed rows, not changes pending in
        /// another transaction.
        /// </summary>
        public DataTable GetDetalleFicha()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodFicha };
            return objAd.ExecuteQueryData("spGetDetalleFicha", parametros);
        }
    }
}
