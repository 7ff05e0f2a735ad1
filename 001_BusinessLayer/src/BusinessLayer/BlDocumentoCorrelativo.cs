/*
 * Wraps the stored procedures for document number series. Each method builds a new AccesoDatos and
 * passes the current property values, in a fixed positional order, to one procedure, returning
 * that call's int or DataTable. Updates and deletes find their row through a separate LlaveAntes
 * argument rather than through the properties, so a caller can change the key fields while still
 * naming the old row.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer {
    public class BlDocumentoCorrelativo {
        public string MessageErrorConnection {
            get {
                return AccesoDatos.MensajeErrorConectionGeneral;
            }
        }

        public string Automatico { get; set; }

        public string CodAlmacen { get; set; }

        public string CodDocumento { get; set; }

        public string CodEstablecimiento { get; set; }

        public int Emitidos { get; set; }

        public string NameReporte { get; set; }

        public string SerieActual { get; set; }

        public string SoloVentas { get; set; }
        public BlDocumentoCorrelativo() { }

        /*agrego Correlativo de Documentos*/
        public int AddDocumentoCorrelativo() {
            AccesoDatos objAd = new AccesoDatos();
            // The array order is the procedure's parameter order. A field added here must be
            // inserted at the matching position in spAddDocumentoCorrelativo.
            object[] pParametros = { CodDocumento, CodAlmacen, SerieActual, Emitidos, CodEstablecimiento, SoloVentas, Automatico, NameReporte };
            return objAd.ExecuteQueryOuput("spAddDocumentoCorrelativo", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Elimino un Registro*/
        public int DeleteDocCorrelativo(string LlaveAntes) {
            AccesoDatos objAd = new AccesoDatos();
            // Only LlaveAntes is sent; none of the properties are used to choose the row.
            object[] pParametros = { LlaveAntes };
            return objAd.ExecuteQuery("spDeleteDocCorrelativo", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Recupero todos los Correlativos*/
        public DataTable FillMantCorrelativoDoc() {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spFillMantCorrelativoDoc");
        }

        /*Recupero Correlativo de los documentos*/
        public DataTable GetCorrelativoDoc(string CodEstable) {
            AccesoDatos objAd = new AccesoDatos();
            // The establishment comes from the CodEstable argument, not the CodEstablecimiento
            // property; CodDocumento and SerieActual must be set first.
            object[] pParametros = { CodEstable, CodDocumento, SerieActual };
            return objAd.ExecuteQueryData("spGetCorrelativoDoc", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }

        /*Actualizar Correlativos*/
        public int UpdateDocumentoCorrelativo(string LlaveAntes) {
            AccesoDatos objAd = new AccesoDatos();
            // LlaveAntes sits between Automatico and NameReporte, unlike the add array, so the two
            // arrays cannot be swapped or shared.
            object[] pParametros = { CodDocumento, CodAlmacen, SerieActual, Emitidos, CodEstablecimiento, SoloVentas, Automatico, LlaveAntes, NameReporte };
            return objAd.ExecuteQuery("spUpdateDocumentoCorrelativo", pParametros);
        }
    }
}
