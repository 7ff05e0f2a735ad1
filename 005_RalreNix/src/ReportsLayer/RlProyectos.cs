/*
 * Builds and shows two reports from DataTables supplied by the caller. Each method copies selected
 * columns, row by row, into a fresh DSProyectos dataset and computes totals along the way. It
 * turns those totals into string ReportParameter values, then passes the dataset, the
 * table-to-dataset name pairs, a report name and the parameters to FormReport before calling
 * ShowDialog. Columns are read by string key, so every input table must carry each column named
 * here. Double.Parse and DateTime.Parse throw on text that is not a number or a date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;
using BusinessLayer;

namespace ReportsLayer
{
    public class RlProyectos
    {
        public RlProyectos()
        {
        }
        public void PrintEjecucionProyectos(DataTable dtProy, DataTable dtOpe, DataTable dtHonor, string Responsable, string NombreEmpresa, string NombreSistema, string Establecimiento)
        {
            double monto=0;
            DSProyectos cjtoActa = new DSProyectos();
            for (int i = 0; i < dtProy.Rows.Count; i++)
            {
                cjtoActa.Tables["DTProyectos"].Rows.Add(dtProy.Rows[i]["CODIGO"], dtProy.Rows[i]["PROYECTO"], dtProy.Rows[i]["REFERENCIAL"], dtProy.Rows[i]["ESTADO"], dtProy.Rows[i]["ESTADOPAGO"], dtProy.Rows[i]["SUPERVISOR"], dtProy.Rows[i]["EJECUTOR"], dtProy.Rows[i]["INICIO"], dtProy.Rows[i]["FIN"], dtProy.Rows[i]["MES"], dtProy.Rows[i]["INGRESOS"], dtProy.Rows[i]["EGRESOS"], dtProy.Rows[i]["GASTOFACT"]);
                // monto is overwritten on each row, not summed, so it ends as the last project
                // row's REFERENCIAL, or 0 when dtProy is empty.
                monto = Double.Parse("" + dtProy.Rows[i]["REFERENCIAL"]);
            }
            double monto2 = 0;double monto3=0;
            for (int i = 0; i < dtOpe.Rows.Count; i++)
            {
                // Only EGRESO rows are listed; the amount is negated, so a MONTO of -50 appears as
                // 50 and adds 50 to a total.
                if ("" + dtOpe.Rows[i]["TIPO"] == "EGRESO")
                {
                    cjtoActa.Tables["DTEgresos"].Rows.Add(dtOpe.Rows[i]["CODIGO"], dtOpe.Rows[i]["CONCEPTO"], dtOpe.Rows[i]["TIPO"], (-1) * Double.Parse("" + dtOpe.Rows[i]["MONTO"]), dtOpe.Rows[i]["OPERACION"],DateTime.Parse("" + dtOpe.Rows[i]["FECHA"]).ToShortDateString(), dtOpe.Rows[i]["CAJA"]);
                    // Rows whose CodOpe equals RCodeTipoOpePagoHonor still appear in DTEgresos but
                    // count toward neither expense total.
                    if ("" + dtOpe.Rows[i]["CodOpe"] != BlConfiguracion.RCodeTipoOpePagoHonor)
                    {
                        // Facturado equal to FlagLogico.SI feeds monto2 (GastosFact); any other
                        // value, empty included, feeds monto3 (GastosNoFact).
                        if ("" + dtOpe.Rows[i]["Facturado"]!=FlagLogico.SI)
                        {
                            monto3 += (-1) * Double.Parse("" + dtOpe.Rows[i]["MONTO"]);
                        }
                        else
                        {
                            monto2 += (-1) * Double.Parse("" + dtOpe.Rows[i]["MONTO"]);
                        }
                    }
                }
            }

            double monto4=0;
            for (int i = 0; i < dtHonor.Rows.Count; i++)
            {
                cjtoActa.Tables["DTHonorarios"].Rows.Add(dtHonor.Rows[i]["PERSONAL"], dtHonor.Rows[i]["CARGO"], dtHonor.Rows[i]["UNIDAD"], dtHonor.Rows[i]["CANT"], dtHonor.Rows[i]["MONTO"], dtHonor.Rows[i]["CANTEXTRA"], dtHonor.Rows[i]["MONTOEXTRA"], dtHonor.Rows[i]["SUBTOTAL"], dtHonor.Rows[i]["TOTAL"], dtHonor.Rows[i]["PAGADO"]);
                // monto4 sums the TOTAL column of every honorarium row and becomes the Honorarios
                // parameter.
                monto4 += Double.Parse("" + dtHonor.Rows[i]["TOTAL"]);
            }

            // Divides monto minus monto2 by GIgv+1, then adds that base times GIgv and times
            // GRenta. For example, with 1180, 180, 0.18 and 0.05: 847.4576 gives 152.5424 +
            // 42.3729 + 0.005 = 194.9203, rounded to 194.92.
            double impuesto = Math.Round(((monto - monto2) / (BlConfiguracion.GIgv + 1) * BlConfiguracion.GIgv) + ((monto - monto2) / (BlConfiguracion.GIgv + 1) * BlConfiguracion.GRenta + 0.005), 2);

            // Amounts are formatted with ""+double under the current culture. UtilBruta subtracts
            // all three expense totals from monto, and UtilNeta also subtracts impuesto.
            var listParametros = new[]{
					new ReportParameter("NombreSistema",NombreSistema),
					new ReportParameter("Responsable",Responsable),
                    new ReportParameter("NombreEmpresa",NombreEmpresa),
                    new ReportParameter("Establecimiento",Establecimiento),
                    new ReportParameter("GastosFact",""+monto2),
                    new ReportParameter("GastosNoFact",""+monto3),
                    new ReportParameter("Honorarios",""+monto4),
                    new ReportParameter("UtilBruta",""+(monto-monto2-monto3-monto4)),
                    new ReportParameter("Impuesto",""+impuesto),
                    new ReportParameter("UtilNeta",""+(monto-monto2-monto3-monto4-impuesto))
            };
            FormReport reporteNuevo = new FormReport(cjtoActa, new List<RlItemDataReport>
        {
            new RlItemDataReport("DTProyectos","Origen"),
            new RlItemDataReport("DTEgresos","Operaciones"),
            new RlItemDataReport("DTHonorarios","Honorarios")
        }, "RepEjecucionProy", true, listParametros);
            reporteNuevo.ShowDialog();
        }
        public void PrintFichaGasto(DataTable dtFicha, DataTable dtDetaFicha, string Responsable, string NombreEmpresa, string NombreSistema, string Establecimiento)
        {
            DSProyectos cjtoActa = new DSProyectos();
            double monto = 0;
            for (int i = 0; i < dtDetaFicha.Rows.Count; i++)
            {
                // The loop index fills the first column; an empty NombreTipoOperacion shows as
                // PRESTAMO, and Nombres and RazonSocial are joined with no separator.
                cjtoActa.Tables["DTDetaFichaGasto"].Rows.Add(i, dtDetaFicha.Rows[i]["TipoGasto"], ((""+ dtDetaFicha.Rows[i]["NombreTipoOperacion"] == "") ? "PRESTAMO" : dtDetaFicha.Rows[i]["NombreTipoOperacion"]), dtDetaFicha.Rows[i]["Detalle"], dtDetaFicha.Rows[i]["CodProyecto"], "" + dtDetaFicha.Rows[i]["Nombres"] + dtDetaFicha.Rows[i]["RazonSocial"], dtDetaFicha.Rows[i]["SerieFact"] + "-" + dtDetaFicha.Rows[i]["NroFact"], DateTime.Parse("" + dtDetaFicha.Rows[i]["Fecha"]).ToShortDateString(), dtDetaFicha.Rows[i]["Monto"]);
                monto += Double.Parse("" + dtDetaFicha.Rows[i]["Monto"]);
            }
            // This loop must run after the detail loop, because every ficha row stores the
            // finished detail total monto as its last column.
            for (int i = 0; i < dtFicha.Rows.Count; i++)
            {
                // EstadoEnvio P, E and R map to their labels; any other value, empty included,
                // shows as PROCESADA.
                cjtoActa.Tables["DTFichaGasto"].Rows.Add(dtFicha.Rows[i]["CodFichaGasto"], dtFicha.Rows[i]["Monto"], dtFicha.Rows[i]["Devolucion"], DateTime.Parse("" + dtFicha.Rows[i]["FechaEmision"]).ToShortDateString(), dtFicha.Rows[i]["Nombres"] + " " + dtFicha.Rows[i]["Apellidos"], dtFicha.Rows[i]["Observacion"], ("" + dtFicha.Rows[i]["EstadoEnvio"] == "P" ? "PENDIENTE" : ("" + dtFicha.Rows[i]["EstadoEnvio"] == "E" ? "ENVIADA" : ("" + dtFicha.Rows[i]["EstadoEnvio"] == "R" ? "RECEPCIONADA" : "PROCESADA"))), monto);
            }

            // Takes the cents from the fractional part, so 125.37 gives 37. A fraction of .995 or
            // more rounds to 100, and a negative monto gives negative cents.
            double numero4 = Math.Round((monto % 1) * 100,0);
            var listParametros = new[]{
					new ReportParameter("NombreEmpresa",NombreEmpresa),
					new ReportParameter("NombreSistema",NombreSistema),
					new ReportParameter("Responsable",Responsable),
                    new ReportParameter("Establecimiento",Establecimiento),
                    new ReportParameter("Son","Son: "+(Util.toText(monto))+" CON "+Util.Cero(""+numero4)+"/100 Nuevos Soles")
            };
            FormReport reporteNuevo = new FormReport(cjtoActa, new List<RlItemDataReport>
        {
            new RlItemDataReport("DTDetaFichaGasto","Origen"),
            new RlItemDataReport("DTFichaGasto","Ficha")
        }, "RepFichaGasto", true, listParametros);
            reporteNuevo.ShowDialog();
        }
    }
}
