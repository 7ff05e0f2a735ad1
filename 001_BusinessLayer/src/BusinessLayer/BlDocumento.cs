/*
 * Wraps a document-type record and its stored-procedure calls. The caller sets properties and then
 * calls a method, which opens a fresh AccesoDatos, packs either its argument or chosen properties
 * into an object array and runs the named procedure. Queries come back as a DataTable and writes
 * as the int from ExecuteQuery. Methods share no state beyond the properties, so the only ordering
 * rule is that the properties a method reads must be set before it is called.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public  class BlDocumento
    {
        /// <summary>
        /// Starts as an empty string, so GetDocumentosVenta sends "" rather than null when
        /// CodAlmacen was never set.
        /// </summary>
        private string _CodAlmacen = "";

        #region Properties

        public string Abreviatura { get; set; }
        public string AfectoImpuesto { get; set; }
        public string Automatico { get; set; }

        public string CodAlmacen
        {
            get { return _CodAlmacen; }
            set { _CodAlmacen = value; }
        }

        public string CodDocumento { get; set; }
        public string Contable { get; set; }
        public string Estado { get; set; }
        public string LlaveCompuesta { get; set; }
        /// <summary>
        /// Reads a static value on AccesoDatos, so it shows that shared message rather than
        /// anything kept by this instance.
        /// </summary>
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }
        public string NameReporte { get; set; }
        public string NombreDocumento { get; set; }
        public string SerieActual { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Passes only the CodEstable argument; no property of this object is read.
        /// </summary>
        public DataTable spGetDocumentosNC_2_Debito(string CodEstable)
        {

            string strQuery = "spGetDocumentosNC_2_Debito";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }

        public DataTable spGetDocumentosNC_2_Credito(string CodEstable)
        {

            string strQuery = "spGetDocumentosNC_2_Credito";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }
        /// <summary>
        /// Inserts the document from seven properties; UpdateDocumento sends the same seven in the
        /// same order, so a change to one list needs the matching change in the other.
        /// </summary>
        public int addDocumento()
        {
            string strQuery = "spAddDocumento";

            AccesoDatos objAd = new AccesoDatos();

            // The values carry no names, so their position in the array is what lines them up with
            // the procedure's inputs.
            object[] paramValues = { CodDocumento,
                                     NombreDocumento,
                                     Abreviatura,
                                     Estado,
                                     Contable,
                                     AfectoImpuesto,
                                     NameReporte
                                   };

            return objAd.ExecuteQuery(strQuery, paramValues);

        }

        /// <summary>
        /// Sends the NombreDocumento property as its single value, so that property must be set
        /// before the call.
        /// </summary>
        public DataTable FillMantDocs(string CodEstable)
        {
            string strQuery = "spFillMantDocs";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { NombreDocumento };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }

        public DataTable GetAllDocumentos()
        {
            string strQuery = "spGetAllDocumentos";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodDocumento };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }

        /// <summary>
        /// Needs CodDocumento and SerieActual set beforehand; they follow the CodEstable argument
        /// in that order.
        /// </summary>
        public DataTable GetCorrelativoDoc(string CodEstable)
        {
            string strQuery = "spGetCorrelativoDoc";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable, CodDocumento,SerieActual };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }

        /// <summary>
        /// Uses the overload without parameters, so nothing on this object affects the result.
        /// </summary>
        public DataTable GetDocsFactCompra()
        {
            string strQuery = "spGetDocsFactCompra";

            AccesoDatos objAd = new AccesoDatos();

            return objAd.ExecuteQueryData(strQuery);
        }

        /// <summary>
        /// Looks up by the CodDocumento property alone.
        /// </summary>
        public DataTable GetDocumento()
        {

            string strQuery = "spGetDocumento";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodDocumento };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }

        public DataTable GetDocumentosGuiaRemision(string CodEstable)
        {

            string strQuery = "spGetDocumentosGuiaRemision";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }

        public DataTable GetDocumentosNC(string CodEstable)
        {

            string strQuery = "spGetDocumentosNC";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }
        public DataTable GetDocumentosNC_2(string CodEstable)
        {

            string strQuery = "spGetDocumentosNC_2";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }


        public DataTable GetDocumentosParaFacturacion(string CodEstable)
        {

            string strQuery = "spGetDocumentosFacturaVenta";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable };

            return objAd.ExecuteQueryData(strQuery, paramValues);

        }

        /// <summary>
        /// Combines the CodEstable argument with the CodAlmacen property, in that order.
        /// </summary>
        public DataTable GetDocumentosVenta(string CodEstable)
        {
            string strQuery = "spGetDocumentosVenta";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodEstable,CodAlmacen  };

            return objAd.ExecuteQueryData(strQuery, paramValues);
        }

        /// <summary>
        /// Makes the object show as its document name wherever it is converted to text; this yields
        /// null when NombreDocumento is unset.
        /// </summary>
        public override string ToString()
        {
            return NombreDocumento;
        }

        /// <summary>
        /// Returns whatever ExecuteQuery reports for the update without checking it, so the caller
        /// decides what counts as success.
        /// </summary>
        public int UpdateDocumento()
        {

            string strQuery = "spUpdateDocumento";

            AccesoDatos objAd = new AccesoDatos();

            object[] paramValues = { CodDocumento,
                                     NombreDocumento,
                                     Abreviatura,
                                     Estado,
                                     Contable,
                                     AfectoImpuesto,
                                     NameReporte
                                   };

            return objAd.ExecuteQuery(strQuery, paramValues);


        }

        #endregion
    }
}
