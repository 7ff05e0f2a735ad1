/*
 * Turns caller-supplied DataTables into data for the DSRepGestion typed data set and passes them
 * to FormReport with ReportParameters drawn from the first data row and from the static
 * BlConfiguracion settings. Each method copies rows by column position into one typed table, binds
 * that table to the report data source "Origen", and builds its parameter array. The graduation
 * methods either export a PDF into the RRutaTemporal folder and email it to the client, or show
 * the report as a dialog once or twice. The receipt method shows a single dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using BusinessLayer;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace ReportsLayer
{
    /// <summary>
    /// Holds no state of its own, so each call builds a fresh data set and form, and the methods
    /// can be called in any order.
    /// </summary>
    public class RlGestion
    {
        public RlGestion()
        {

        }

        /// <summary>
        /// Exports the graduation ticket as a PDF and mails it to the client. dt must have at least
        /// one row and at least 41 columns, including the named columns read below. tbCliente's
        /// first row supplies the id used in the file name (column 0) and the "Email" column.
        /// </summary>
        public void PrintGraduacionTicketCorreo(DataTable dt, String Responsable, String pIdGraduacion, DataTable tbCliente)
        {

            // A new typed data set per call, so rows from earlier calls never leak into this
            // report.
            DSRepGestion dSReport = new DSRepGestion();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows.Add is positional, so the argument order must match the DTGraduacion column
                // order exactly. Column 1 is parsed with DateTime.Parse, which throws if the text
                // is not a date in the current culture, and it is stored as a short date string.
                // Column 2 of the input is ignored and the company logo bytes go in its place. Six
                // computed values follow column 40: Util.SumaCatch of columns 7 and 9 and of 8 and
                // 10, Util.CambiaSigno of columns 9 and 10, and Util.EjeTrans of columns 11 and
                // 12.
                dSReport.Tables["DTGraduacion"].Rows.Add(dt.Rows[i][0],
                    DateTime.Parse(dt.Rows[i][1].ToString()).ToShortDateString(),
                    BlConfiguracion.bytelogoEmpresa,
                    dt.Rows[i][3],
                    dt.Rows[i][4],
                    dt.Rows[i][5],
                    dt.Rows[i][6],
                    dt.Rows[i][7],
                    dt.Rows[i][8],
                    dt.Rows[i][9],
                    dt.Rows[i][10],
                    dt.Rows[i][11],
                    dt.Rows[i][12],
                    dt.Rows[i][13],
                    dt.Rows[i][14],
                    dt.Rows[i][15],
                    dt.Rows[i][16],
                    dt.Rows[i][17],
                    dt.Rows[i][18],
                    dt.Rows[i][19],
                    dt.Rows[i][20],
                    dt.Rows[i][21],
                    dt.Rows[i][22],
                    dt.Rows[i][23],
                    dt.Rows[i][24],
                    dt.Rows[i][25],
                    dt.Rows[i][26],
                    dt.Rows[i][27],
                    dt.Rows[i][28],
                    dt.Rows[i][29],
                    dt.Rows[i][30],
                    dt.Rows[i][31],
                    dt.Rows[i][32],
                    dt.Rows[i][33],
                    dt.Rows[i][34],
                    dt.Rows[i][35],
                    dt.Rows[i][36],
                    dt.Rows[i][37],
                    dt.Rows[i][38],
                    dt.Rows[i][39],
                    dt.Rows[i][40],
                    Util.SumaCatch(valor1: dt.Rows[i][7].ToString(), valor2: dt.Rows[i][9].ToString()),
                    Util.SumaCatch(valor1: dt.Rows[i][8].ToString(), valor2: dt.Rows[i][10].ToString()),
                    Util.CambiaSigno(valor: dt.Rows[i][9].ToString()),
                    Util.CambiaSigno(valor: dt.Rows[i][10].ToString()),
                    Util.EjeTrans(valor: dt.Rows[i][11].ToString()),
                    Util.EjeTrans(valor: dt.Rows[i][12].ToString()));
            }
            // Every row-based parameter reads dt.Rows[0], so an empty dt throws here even though
            // the loop above simply added nothing. "Cerca", "Lejos" and "Transposicion" are always
            // sent as empty strings.
            ReportParameter[] parameters =
            {
            new ReportParameter("NombreEmpresa",BlConfiguracion.ENombreEmpresa),
            new ReportParameter("Establecimiento",BlConfiguracion.CNombreAlmacen),
            new ReportParameter("Telefono",BlConfiguracion.CTelefonoEstablecimiento),
            new ReportParameter("Responsable", Responsable),
            new ReportParameter("IdGraduacion",pIdGraduacion),
            new ReportParameter("Cerca",""),
            new ReportParameter("Lejos",""),
            new ReportParameter("Transposicion",""),
            new ReportParameter("Ocupacion",dt.Rows[0]["Ocupacion"].ToString()),
            new ReportParameter("Altura",dt.Rows[0]["Altura"].ToString()),
            new ReportParameter("Proximacita",dt.Rows[0]["fechaproxcita"].ToString()),
            new ReportParameter("Observacion",dt.Rows[0]["Observacion"].ToString()),
            new ReportParameter("Mediaodesf",dt.Rows[0]["textVisionDeMediaEsfericoOd"].ToString()),
            new ReportParameter("Mediaoiesf",dt.Rows[0]["textVisionDeMediaEsfericoOi"].ToString()),
            new ReportParameter("Mediaodcil",dt.Rows[0]["textVisionDeMediaCilindroOd"].ToString()),
            new ReportParameter("Mediaoicil",dt.Rows[0]["textVisionDeMediaCilindroOi"].ToString()),
            new ReportParameter("Mediaodeje",dt.Rows[0]["textVisionDeMediaEjeOd"].ToString()),
            new ReportParameter("Mediaoieje",dt.Rows[0]["textVisionDeMediaEjeOi"].ToString()),
            new ReportParameter("Mediadip",dt.Rows[0]["textVisionDeMediaDistPupilar"].ToString()),
            new ReportParameter ("Admod",dt.Rows[0]["AdicionMediaOdLejos"].ToString()),
            new ReportParameter ("Admoi",dt.Rows[0]["AdicionMediaOiLejos"].ToString()),
            new ReportParameter ("Telefonocliente",dt.Rows[0]["Telefono"].ToString()),
            new ReportParameter ("Direccionalmacen", BlConfiguracion.CDireccionAlmacen)
            };


            List<RlItemDataReport> rlItemDataReports = new List<RlItemDataReport>();
            // Maps the filled DTGraduacion table to the data source name "Origen" that the report
            // definition is bound to.
            rlItemDataReports.Add(new RlItemDataReport("DTGraduacion", "Origen"));

            // The form is never shown in this method; it is used only for its ExportReport call
            // below.
            FormReport frmReport = new FormReport(dataSet: dSReport, dataBinding: rlItemDataReports, reportName: "RlGraduacionTicket", borrarCarpetaTemporal: true, parameters: parameters);


            // Deletes every file under the temporary folder, including files in subfolders (the
            // folders themselves remain), before the export writes the new PDF there.
            List<String> files = Directory.GetFiles(path: BlConfiguracion.RRutaTemporal, searchPattern: "*", searchOption: SearchOption.AllDirectories).ToList<String>();
            foreach (String file in files)
            {
                File.Delete(path: file);
            }
            // The file name has no zero padding. For client id 15 on day 5 of month 3 it becomes
            // "Graduacion-15-5-3-" followed by the year.
            frmReport.ExportReport(path: BlConfiguracion.RRutaTemporal, filename: "Graduacion-" + tbCliente.Rows[0][0].ToString() + "-" + BlConfiguracion.CFechaActual.Day + "-" + BlConfiguracion.CFechaActual.Month + "-" + BlConfiguracion.CFechaActual.Year, format: "PDF");
            // Rebuilds the same name by hand and appends ".PDF", so it must be kept in step with
            // the export call above. It joins RRutaTemporal and the name directly, with no
            // separator added between them.
            String archivo = BlConfiguracion.RRutaTemporal + "Graduacion-" + tbCliente.Rows[0][0].ToString() + "-" + BlConfiguracion.CFechaActual.Day.ToString() + "-" + BlConfiguracion.CFechaActual.Month.ToString() + "-" + BlConfiguracion.CFechaActual.Year.ToString()+".PDF";
            // A database null in a DataRow comes back as DBNull rather than null, and its
            // ToString() is an empty string, so the second test is what catches a missing address.
            if (tbCliente.Rows[0]["Email"] == null || tbCliente.Rows[0]["Email"].ToString()=="")
            {
                // No mail is sent in this branch, but the PDF has already been exported.
                MessageBox.Show(text: "El cliente no cuenta con un correo electrónico");
            }
            else
            {
                CorreoEnviar correoEnviar = new CorreoEnviar();
                BlConfigEmpresa blConfigEmpresa = new BlConfigEmpresa()
                {
                    IdEmpresa=BlConfiguracion.EIdEmpresa
                };
                // Sender account and SMTP settings come from the company configuration for the
                // current store code; only the first returned row is used.
                DataTable dt2 = blConfigEmpresa.getCorreoConfigEmpresa(BlConfiguracion.CCodigoAlmacen);

                correoEnviar.CorreoRemitente = dt2.Rows[0]["CorreoOrigen"].ToString();
                correoEnviar.CorreoDestinatario = tbCliente.Rows[0]["Email"].ToString();
                // Appending "" turns a DBNull password into an empty string instead of throwing.
                correoEnviar.Contraseña = dt2.Rows[0]["PassCorreoOrigen"] + "";
                correoEnviar.NombreRemitente = "Nombre remitente";
                correoEnviar.Asunto = "Tu asunto";
                correoEnviar.Mensaje = "Tu mensaje";
                correoEnviar.ArchivoAdjunto = archivo;
                correoEnviar.ServidorSMTP = dt2.Rows[0]["ServidorMail"] + "";
                // Int32.Parse throws a FormatException when PortMail is empty or not numeric,
                // which aborts the send.
                correoEnviar.Puerto = Int32.Parse(dt2.Rows[0]["PortMail"]+"");
                correoEnviar.SSL = true;
                // SSL is always on, whatever port is configured.
                correoEnviar.Enviar();


            }


        }
        /// <summary>
        /// Shows the graduation report on screen instead of exporting it. It has the same row
        /// layout and row-0 requirements as the email version, plus extra parameters for
        /// intermediate and near/far readings.
        /// </summary>
        public void PrintGraduacionTicket(DataTable dt, String Responsable, String pIdGraduacion, string report = "RlGraduacionTicket")
        {
            // A null, empty or whitespace-only report name falls back to "RlGraduacionTicket". Any
            // other value is used untrimmed.
            String nameReport = report == null ? "RlGraduacionTicket" : report.Trim() == "" ? "RlGraduacionTicket" : report;

            DSRepGestion dSReport = new DSRepGestion();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Same positional mapping as in PrintGraduacionTicketCorreo: the date in column 1,
                // the logo replacing column 2, and six computed values appended after column 40.
                dSReport.Tables["DTGraduacion"].Rows.Add(dt.Rows[i][0],
                    DateTime.Parse(dt.Rows[i][1].ToString()).ToShortDateString(),
                    BlConfiguracion.bytelogoEmpresa,
                    dt.Rows[i][3],
                    dt.Rows[i][4],
                    dt.Rows[i][5],
                    dt.Rows[i][6],
                    dt.Rows[i][7],
                    dt.Rows[i][8],
                    dt.Rows[i][9],
                    dt.Rows[i][10],
                    dt.Rows[i][11],
                    dt.Rows[i][12],
                    dt.Rows[i][13],
                    dt.Rows[i][14],
                    dt.Rows[i][15],
                    dt.Rows[i][16],
                    dt.Rows[i][17],
                    dt.Rows[i][18],
                    dt.Rows[i][19],
                    dt.Rows[i][20],
                    dt.Rows[i][21],
                    dt.Rows[i][22],
                    dt.Rows[i][23],
                    dt.Rows[i][24],
                    dt.Rows[i][25],
                    dt.Rows[i][26],
                    dt.Rows[i][27],
                    dt.Rows[i][28],
                    dt.Rows[i][29],
                    dt.Rows[i][30],
                    dt.Rows[i][31],
                    dt.Rows[i][32],
                    dt.Rows[i][33],
                    dt.Rows[i][34],
                    dt.Rows[i][35],
                    dt.Rows[i][36],
                    dt.Rows[i][37],
                    dt.Rows[i][38],
                    dt.Rows[i][39],
                    dt.Rows[i][40],
                    Util.SumaCatch(valor1: dt.Rows[i][7].ToString(), valor2: dt.Rows[i][9].ToString()),
                    Util.SumaCatch(valor1: dt.Rows[i][8].ToString(), valor2: dt.Rows[i][10].ToString()),
                    Util.CambiaSigno(valor: dt.Rows[i][9].ToString()),
                    Util.CambiaSigno(valor: dt.Rows[i][10].ToString()),
                    Util.EjeTrans(valor: dt.Rows[i][11].ToString()),
                    Util.EjeTrans(valor: dt.Rows[i][12].ToString()));
            }
            // Adds parameters for intermediate ("3" suffixed columns), naso-pupillary distances
            // and "AlturaCerca" to the email version's set. Each named column must exist in dt or
            // the indexer throws.
            ReportParameter[] parameters =
            {
            new ReportParameter("NombreEmpresa",BlConfiguracion.ENombreEmpresa),
            new ReportParameter("Establecimiento",BlConfiguracion.CNombreAlmacen),
            new ReportParameter("Telefono",BlConfiguracion.CTelefonoEstablecimiento),
            new ReportParameter("Responsable", Responsable),
            new ReportParameter("IdGraduacion",pIdGraduacion),
            new ReportParameter("Cerca",""),
            new ReportParameter("Lejos",""),
            new ReportParameter("Transposicion",""),
            new ReportParameter("Ocupacion",dt.Rows[0]["Ocupacion"].ToString()),
            new ReportParameter("Altura",dt.Rows[0]["Altura"].ToString()),
            new ReportParameter("Proximacita",dt.Rows[0]["fechaproxcita"].ToString()),
            new ReportParameter("Observacion",dt.Rows[0]["Observacion"].ToString()),
            new ReportParameter("Mediaodesf",dt.Rows[0]["textVisionDeMediaEsfericoOd"].ToString()),
            new ReportParameter("Mediaoiesf",dt.Rows[0]["textVisionDeMediaEsfericoOi"].ToString()),
            new ReportParameter("Mediaodcil",dt.Rows[0]["textVisionDeMediaCilindroOd"].ToString()),
            new ReportParameter("Mediaoicil",dt.Rows[0]["textVisionDeMediaCilindroOi"].ToString()),
            new ReportParameter("Mediaodeje",dt.Rows[0]["textVisionDeMediaEjeOd"].ToString()),
            new ReportParameter("Mediaoieje",dt.Rows[0]["textVisionDeMediaEjeOi"].ToString()),
            new ReportParameter("Mediadip",dt.Rows[0]["textVisionDeMediaDistPupilar"].ToString()),
            new ReportParameter ("Admod",dt.Rows[0]["AdicionMediaOdLejos"].ToString()),
            new ReportParameter ("Admoi",dt.Rows[0]["AdicionMediaOiLejos"].ToString()),
            new ReportParameter ("Telefonocliente",dt.Rows[0]["Telefono"].ToString()),
            new ReportParameter ("Direccionalmacen", BlConfiguracion.CDireccionAlmacen),
            new ReportParameter ("InterEsfericoOD",dt.Rows[0]["EsfericoOD3"].ToString()),
            new ReportParameter ("InterEsfericoOI",dt.Rows[0]["EsfericoOI3"].ToString()),
            new ReportParameter ("InterCilindroOD",dt.Rows[0]["CilindroOD3"].ToString()),
            new ReportParameter ("InterCilindroOI",dt.Rows[0]["CilindroOI3"].ToString()),
            new ReportParameter ("InterEjeOD",dt.Rows[0]["EjeOD3"].ToString()),
            new ReportParameter ("InterEjeOI",dt.Rows[0]["EjeOI3"].ToString()),
            new ReportParameter ("InterAVOD",dt.Rows[0]["AvOD3"].ToString()),
            new ReportParameter ("InterAVOI",dt.Rows[0]["AvOI3"].ToString()),
            new ReportParameter ("InterPupilar", dt.Rows[0]["Pupilar3"].ToString()),
            new ReportParameter ("InterPrismaOD",dt.Rows[0]["PrismaOD3"].ToString()),
            new ReportParameter ("InterPrismaOI",dt.Rows[0]["PrismaOI3"].ToString()),
            new ReportParameter ("InterNasoPupilarOD",dt.Rows[0]["NasoPupilarOD3"].ToString()),
            new ReportParameter ("InterNasoPupilarOI",dt.Rows[0]["NasoPupilarOI3"].ToString()),
            new ReportParameter ("LejosDistanciaNPOD",dt.Rows[0]["DistanciaNPLejosOD"].ToString()),
            new ReportParameter ("CercaDistanciaNPOD",dt.Rows[0]["DistanciaNPCercaOD"].ToString()),
            new ReportParameter ("InterDistanciaNPOD",dt.Rows[0]["DistanciaNPIntermediaOD"].ToString()),
            new ReportParameter ("LejosDistanciaNPOI",dt.Rows[0]["DistanciaNPLejosOI"].ToString()),
            new ReportParameter ("CercaDistanciaNPOI",dt.Rows[0]["DistanciaNPCercaOI"].ToString()),
            new ReportParameter ("InterDistanciaNPOI",dt.Rows[0]["DistanciaNPIntermediaOI"].ToString()),
            new ReportParameter ("AlturaCerca",dt.Rows[0]["AlturaCerca"].ToString())

            };


            List<RlItemDataReport> rlItemDataReports = new List<RlItemDataReport>();
            rlItemDataReports.Add(new RlItemDataReport("DTGraduacion", "Origen"));
            // Runs at most twice. The first pass shows the chosen report. The second pass either
            // shows an A4 variant or ends the method.
            for (int x = 0; x < 2; x++)
            {
                if (x == 1)
                {
                    // With the setting on, "RlGraduacionTicket" becomes "RlGraduacionTicketA4". A
                    // custom name gets "A4" appended the same way, so a matching report must
                    // exist.
                    if (BlConfiguracion.GImprimirA4Graduacion)
                    {
                        nameReport = nameReport + "A4";
                    }
                    else
                    {
                        // Leaves the whole method, not just the loop, after the first dialog has
                        // been shown.
                        return;
                    }
                }
                // A new form is created for each pass, reusing the same data set and parameters.
                FormReport frmReport = new FormReport(dataSet: dSReport, dataBinding: rlItemDataReports, reportName: nameReport, borrarCarpetaTemporal: true, parameters: parameters);
                // ShowDialog blocks until the user closes the form, so the A4 report appears only
                // after the first one is closed.
                frmReport.ShowDialog();
            }
            
        }
        /// <summary>
        /// Shows the cash receipt report. Each row of dt needs at least 12 columns, and column 7
        /// must parse as a date.
        /// </summary>
        public void PrintRecibo(DataTable dt, String Responsable)
        {
            DSRepGestion dSReport = new DSRepGestion();
            // Stays "N" when dt has no rows, so an empty table still produces a report with no
            // lines.
            String Anulado = "N";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Copies columns 0–11 in order into DTRecibo, with column 7 reformatted as a short
                // date string.
                dSReport.Tables["DTRecibo"].Rows.Add(dt.Rows[i][0],
                    dt.Rows[i][1],
                    dt.Rows[i][2],
                    dt.Rows[i][3],
                    dt.Rows[i][4],
                    dt.Rows[i][5],
                    dt.Rows[i][6],
                    DateTime.Parse(dt.Rows[i][7].ToString()).ToShortDateString(),
                    dt.Rows[i][8],
                    dt.Rows[i][9],
                    dt.Rows[i][10],
                    dt.Rows[i][11]);
                // Overwritten on every row, so only the last row counts. If only the first of two
                // rows has "ANULADO" in column 6, the result is "N".
                Anulado = dt.Rows[i][6].ToString() == "ANULADO" ? "S" : "N";
            }
            // Unlike the graduation methods, no parameter reads dt.Rows[0], so an empty dt does
            // not throw here.
            ReportParameter[] parameters =
            {
            new ReportParameter("NombreEmpresa",BlConfiguracion.ENombreEmpresa),
            new ReportParameter("Establecimiento",BlConfiguracion.CNombreAlmacen),
            new ReportParameter("Responsable", Responsable),
            new ReportParameter("Anulado", Anulado),
            };


            List<RlItemDataReport> rlItemDataReports = new List<RlItemDataReport>();
            rlItemDataReports.Add(new RlItemDataReport("DTRecibo", "Origen"));

            // Binds DTRecibo under "Origen" to the "RlReciboCaja" report and blocks until the
            // dialog is closed.
            FormReport frmReport = new FormReport(dataSet: dSReport, dataBinding: rlItemDataReports, reportName: "RlReciboCaja", borrarCarpetaTemporal: true, parameters: parameters);
            frmReport.ShowDialog();
        }
    }
}
