/*
 * Builds the patient sales report from a caller's table. The table is copied into a one-table
 * DataSet as DTVentasPacientes and bound as data source "Origen" with header parameters. The
 * FormReport is then shown modally, or, when mostrar is false, rendered straight to a PDF file
 * without being displayed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Microsoft.Reporting.WinForms;

namespace ReportsLayer.Reportes
{
    public class RlReportesTelneVex
    {
        // Sales to patients (frames and lenses) of a period; exported to RRutaTemporal when not shown.
        public void ReportVentasExtPacTelneVex(DataTable dt, string responsable, string almacen, string rango, string nombreAlmacen,
            string nombreSistema, bool mostrar, string nombreReporte, DateTime apertura)
        {
            DataSet ds = new DataSet("DSReportesTelneVex");
            DataTable tabla = dt.Copy();
            tabla.TableName = "DTVentasPacientes";
            ds.Tables.Add(tabla);
            ReportParameter[] rpt =
            {
                new ReportParameter("Responsable", "IMPRESO POR : " + responsable),
                new ReportParameter("NombreEmpresa", BlConfiguracion.ENombreEmpresa ?? ""),
                new ReportParameter("NombreSistema", nombreSistema),
                new ReportParameter("Almacen", almacen),
                new ReportParameter("NombreAlmacen", nombreAlmacen),
                new ReportParameter("Rango", rango)
            };
            FormReport fr = new FormReport(ds, new List<RlItemDataReport> { new RlItemDataReport("DTVentasPacientes", "Origen") }, nombreReporte, true, rpt);
            if (mostrar)
            {
                fr.ShowDialog();
            }
            else
            {
                // The name uses apertura's day, month and year without zero padding; day 5 of
                // month 3 gives "VentasMonturas 5-3-<year>.pdf". A second export for the same day
                // overwrites the file.
                fr.ExportReport(BlConfiguracion.RRutaTemporal, "VentasMonturas " + apertura.Day + "-" + apertura.Month + "-" + apertura.Year, "pdf");
            }
        }
    }
}
