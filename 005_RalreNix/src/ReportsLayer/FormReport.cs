/*
 * Hosts a report viewer for one embedded report. The constructor only stores the DataSet, the
 * table-to-data-source bindings and the parameters; CargarReporte applies them to the viewer's
 * LocalReport. Load runs it and refreshes for on-screen viewing, while the export methods call it
 * themselves, so they work without the form ever being shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ReportsLayer.RExportFiles;

namespace ReportsLayer
{
    public partial class FormReport : Form
    {
        private readonly DataSet dataSet;
        private readonly List<RlItemDataReport> dataBinding;
        private readonly string reportName;
        private readonly bool borrarCarpetaTemporal;
        private readonly ReportParameter[] parameters;

        public FormReport(DataSet dataSet, List<RlItemDataReport> dataBinding, string reportName, bool borrarCarpetaTemporal, ReportParameter[] parameters)
        {
            InitializeComponent();
            this.dataSet = dataSet;
            this.dataBinding = dataBinding;
            this.reportName = reportName;
            this.borrarCarpetaTemporal = borrarCarpetaTemporal;
            this.parameters = parameters;
            Text = reportName;
        }

        private void FormReport_Load(object sender, EventArgs e)
        {
            CargarReporte();
            reportViewer1.RefreshReport();
        }

        private void CargarReporte()
        {
            LocalReport reporte = reportViewer1.LocalReport;
            // reportName must match an .rdlc embedded under ReportsLayer.Reportes. For example,
            // "RlVenta" resolves to "ReportsLayer.Reportes.RlVenta.rdlc".
            reporte.ReportEmbeddedResource = "ReportsLayer.Reportes." + reportName + ".rdlc";
            reporte.DisplayName = reportName;
            // Clearing first stops a second load, such as an export after viewing, from adding the
            // same data sources twice.
            reporte.DataSources.Clear();
            foreach (RlItemDataReport item in dataBinding)
            {
                reporte.DataSources.Add(new ReportDataSource(item.NombreConjuntoDatos, dataSet.Tables[item.NombreDataTable]));
            }
            reporte.SetParameters(parameters);
        }

        public void ExportReport(string path, string filename, string format)
        {
            CargarReporte();
            // The format argument sets only the file extension. Rendering is always PDF here, and
            // always EXCELOPENXML in ExportReportExcel.
            RlExportar.Guardar(reportViewer1.LocalReport, "PDF", path + filename + "." + format);
        }

        public void ExportReportExcel(string path, string filename, string format)
        {
            CargarReporte();
            RlExportar.Guardar(reportViewer1.LocalReport, "EXCELOPENXML", path + filename + "." + format);
        }
    }
}
