using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace ReportsLayer
{
    // The single-table viewer: the table is bound as "<DataSet>_<Table>", the name the report designer gives a typed table.
    public class FormReporte : FormReport
    {
        public FormReporte(DataSet dataSet, string nombreDataTable, string reportName, ReportParameter[] parameters)
            : this(dataSet, nombreDataTable, reportName, false, parameters)
        {
        }

        public FormReporte(DataSet dataSet, string nombreDataTable, string reportName, bool borrarCarpetaTemporal, ReportParameter[] parameters)
            : base(dataSet, new List<RlItemDataReport> { new RlItemDataReport(nombreDataTable, dataSet.DataSetName + "_" + nombreDataTable) },
                  reportName, borrarCarpetaTemporal, parameters)
        {
        }
    }
}
