/*
 * Stock outflow row for a movement. Two insert paths run inside a caller's transaction:
 * AddSalidaLote ties the outflow to an entry and a lot, and AddSalidaPeps sends no entry or lot
 * but passes a stock-update flag. The other methods open their own AccesoDatos for single updates,
 * a delete and reads keyed by IdSalida or CodigoMovimiento; getDetalleSalidaPorMovimiento is the
 * exception and reads through the caller's transaction.
 */
using DataLayer;
using System;
using System.Data;

namespace BusinessLayer
{
    public class BlSalida
    {
        public double Cantidad { get; set; }
        public string CodigoMovimiento { get; set; }
        public string CodigoMovimiento2 { get; set; }
        public string CodigoProducto { get; set; }
        public string CodProdCanje { get; set; }
        public DateTime FechaSalida { get; set; }
        public int IdEntrada { get; set; }
        public double IdLote { get; set; }
        public int IdNotaCanje { get; set; }
        public int IdSalida { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public double PCompra { get; set; }
        public double PVenta { get; set; }

        public BlSalida()
        {
        }

        /// <summary>
        /// Sends only IdSalida and Cantidad, outside any transaction.
        /// </summary>
        public int AddCantidadSalida()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdSalida, Cantidad };
            return objAd.ExecuteQuery("spAddCantidadSalida", parametros);
        }

        /// <summary>
        /// The warehouse code comes from the argument rather than a property; IdEntrada and IdLote
        /// tie this outflow to a specific entry and lot.
        /// </summary>
        public int AddSalidaLote(AccesoDatos objAd,string pCodAlmacen)
        {
            var parametros = new object[] { IdSalida, CodigoMovimiento, Cantidad, PVenta, IdEntrada, CodigoProducto, FechaSalida, IdLote, pCodAlmacen}; 
            return objAd.ExecuteQueryOutputTransaction("spAddSalidaLote", parametros);
        }

        /// <summary>
        /// Same as AddSalidaLote without IdEntrada and IdLote, plus pActualizaStock, passed through
        /// as the last value.
        /// </summary>
        public int AddSalidaPeps(AccesoDatos objAd,string pCodAlmacen, string pActualizaStock)
        {
            var parametros = new object[] { IdSalida, CodigoMovimiento, Cantidad, PVenta, CodigoProducto, FechaSalida, pCodAlmacen, pActualizaStock };
            return objAd.ExecuteQueryOutputTransaction("spAddSalidaPeps", parametros);
        }

        /// <summary>
        /// Reads an output value back through ExecuteQueryOuput instead of the row count form.
        /// </summary>
        public int DeleteSalida()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdSalida };
            return objAd.ExecuteQueryOuput("spDeleteSalida", parametros);
        }

        public DataTable fillSalida(string textoBuscar)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { textoBuscar };
            return objAd.ExecuteQueryData("spFillSalida", parametros);
        }

        /// <summary>
        /// Combines CodigoMovimiento with the search text and the caller's pTipoBus search mode.
        /// </summary>
        public DataTable FillSalidasConsignadas(string texto,int pTipoBus)
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodigoMovimiento, texto, pTipoBus };
            return objAd.ExecuteQueryData("spFillSalidasConsignadas", parametros);
        }

        public DataTable getAllSalida()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllSalida");
        }

        /// <summary>
        /// Reads through the caller's transaction, so rows inserted earlier in that same
        /// transaction are part of the result.
        /// </summary>
        public DataTable getDetalleSalidaPorMovimiento(AccesoDatos objAd)
        {
            var parametros = new object[] { CodigoMovimiento };
            return objAd.ExecuteQueryDataTransaction("spGetDetalleSalidaPorMovimiento", parametros);
        }

        public DataTable getSalida()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdSalida };
            return objAd.ExecuteQueryData("spGetSalida", parametros);
        }

        public DataTable GetSalidasConsignadasMov()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodigoMovimiento };
            return objAd.ExecuteQueryData("spGetSalidasConsignadasMov", parametros);
        }

        public DataTable GetSalidasPorMovimiento()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodigoMovimiento };
            return objAd.ExecuteQueryData("spGetSalidasPorMovimiento", parametros);
        }

        /// <summary>
        /// Same key as GetSalidasPorMovimiento, but calls the grouped procedure.
        /// </summary>
        public DataTable GetSalidasPorMovimientoGroup()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { CodigoMovimiento };
            return objAd.ExecuteQueryData("spGetSalidasPorMovimientoGroup", parametros);
        }
    }
}
