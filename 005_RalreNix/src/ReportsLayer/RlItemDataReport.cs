/*
 * Pairs a DataTable name with a dataset name. The two-argument constructor takes the table name
 * first, the reverse of the property order.
 */
namespace ReportsLayer
{
    public class RlItemDataReport
    {
        public string NombreConjuntoDatos { get; set; }

        public string NombreDataTable { get; set; }

        public RlItemDataReport(string pNombreDataTable, string pNombreConjuntoDatos)
        {
            NombreConjuntoDatos = pNombreConjuntoDatos;
            NombreDataTable = pNombreDataTable;
        }
        public RlItemDataReport()
        { }
    }
}
