/*
 * Shows or e-mails a sale document. Each public method passes the sale table to Documento, which
 * copies it into a one-table DataSet, sets the header parameters and returns an unshown FormReport
 * for the named embedded report. Printing opens that form modally. Mailing instead exports it as
 * PDF to the temporary folder, then sends that file with CorreoEnviar using the company's mail
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Microsoft.Reporting.WinForms;

namespace ReportsLayer.Documentos
{
    // Sale documents printed from the rows of BlVenta.PrintNotaVenta().
    public class RlDocumentos
    {
        public void PrintNotaVentaTelneVex(DataTable dtVenta, string responsable, string codigoVenta)
        {
            Documento(dtVenta, responsable, codigoVenta, "RlNotaVentaTelneVex").ShowDialog();
        }

        public void PrintVenta(DataTable dtVenta, string responsable)
        {
            Documento(dtVenta, responsable, "", "RlVenta").ShowDialog();
        }

        public void EnviarCorreo(DataTable dtVenta, string responsable, string codigoVenta, DataTable dtCliente)
        {
            // Returns before exporting when there is no client row or its Email is empty. A DBNull
            // Email also reads as "" through ToString, so it is caught too.
            if (dtCliente == null || dtCliente.Rows.Count == 0 || dtCliente.Rows[0]["Email"].ToString() == "")
            {
                MessageBox.Show(text: "El cliente no cuenta con un correo electrónico");
                return;
            }
            string nombre = "Venta-" + codigoVenta;
            // Writes RRutaTemporal + "Venta-<code>.pdf". ArchivoAdjunto below rebuilds the same
            // path, so both must keep the same name and extension.
            Documento(dtVenta, responsable, codigoVenta, "RlNotaVentaTelneVex").ExportReport(BlConfiguracion.RRutaTemporal, nombre, "pdf");

            BlConfigEmpresa blConfigEmpresa = new BlConfigEmpresa { IdEmpresa = BlConfiguracion.EIdEmpresa };
            // Mail settings come from the first row returned for the current warehouse. An empty
            // result makes Rows[0] throw before anything is sent.
            DataTable dt2 = blConfigEmpresa.getCorreoConfigEmpresa(BlConfiguracion.CCodigoAlmacen);
            new CorreoEnviar
            {
                CorreoRemitente = dt2.Rows[0]["CorreoOrigen"].ToString(),
                CorreoDestinatario = dtCliente.Rows[0]["Email"].ToString(),
                Contraseña = dt2.Rows[0]["PassCorreoOrigen"] + "",
                NombreRemitente = BlConfiguracion.ENombreEmpresa,
                Asunto = "Venta " + codigoVenta,
                Mensaje = "Adjuntamos el documento de su compra " + codigoVenta,
                ArchivoAdjunto = BlConfiguracion.RRutaTemporal + nombre + ".pdf",
                ServidorSMTP = dt2.Rows[0]["ServidorMail"] + "",
                Puerto = Int32.Parse(dt2.Rows[0]["PortMail"] + ""),
                SSL = true
            }.Enviar();
        }

        private FormReport Documento(DataTable dtVenta, string responsable, string codigoVenta, string reporte)
        {
            DataSet ds = new DataSet("DSDocumentos");
            // A table can belong to only one DataSet. The copy can be renamed DTVenta and added
            // here without touching the caller's table, which may already sit in another set.
            DataTable tabla = dtVenta.Copy();
            tabla.TableName = "DTVenta";
            ds.Tables.Add(tabla);
            ReportParameter[] rpt =
            {
                new ReportParameter("Responsable", "IMPRESO POR : " + responsable),
                new ReportParameter("NombreEmpresa", BlConfiguracion.ENombreEmpresa ?? ""),
                new ReportParameter("Establecimiento", BlConfiguracion.CNombreAlmacen),
                new ReportParameter("CodigoVenta", codigoVenta)
            };
            // The .rdlc must name its data source "Origen" to receive the DTVenta rows.
            return new FormReport(ds, new List<RlItemDataReport> { new RlItemDataReport("DTVenta", "Origen") }, reporte, true, rpt);
        }
    }
}
