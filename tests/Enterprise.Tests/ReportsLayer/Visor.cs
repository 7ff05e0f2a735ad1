using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataLayer;
using Microsoft.Reporting.WinForms;
using ReportsLayer;
using Xunit;

namespace Enterprise.Tests.ReportsLayer
{
    // What a report viewer showed: its report name, parameters and the rows of each data source.
    public class Vista
    {
        public string Reporte;
        public Dictionary<string, string> Parametros;
        public Dictionary<string, DataTable> Datos;
        public Dictionary<string, int> FilasEnPantalla;
    }

    public static class Visor
    {
        // Runs a print method that opens report viewers with ShowDialog; each viewer is read once shown, then closed.
        public static List<Vista> Abrir(Action imprimir)
        {
            var vistas = new List<Vista>();
            // A Windows Forms timer ticks on the UI thread, even inside a ShowDialog loop, so it
            // can read a viewer while imprimir is blocked in it.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first, because Close changes OpenForms during the loop.
                    foreach (FormReport f in Application.OpenForms.OfType<FormReport>().Where(f => f.Visible).ToList())
                    {
                        ReportViewer visor = f.Controls.OfType<ReportViewer>().Single();
                        LocalReport r = visor.LocalReport;
                        var grillas = Todos(visor).OfType<DataGridView>().ToDictionary(g => g.Name, g => g.Rows.Count);
                        vistas.Add(new Vista
                        {
                            Reporte = r.DisplayName,
                            Parametros = r.GetParameters().ToDictionary(p => p.Name, p => p.Values[0]),
                            Datos = r.DataSources.ToDictionary(d => d.Name, d => (DataTable)d.Value),
                            FilasEnPantalla = grillas
                        });
                        // Closing ends ShowDialog and lets imprimir go on. A print that opens
                        // several viewers yields one Vista each.
                        f.Close();
                    }
                };
                timer.Start();
                imprimir();
            }
            return vistas;
        }

        /// <summary>
        /// Walks depth first, each control before its children.
        /// </summary>
        private static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));

        // Runs SQL text on the test database (fixture rows) and gives back its rows.
        public static DataTable Sql(string sql)
        {
            DataTable dt = new AccesoDatos().ExecuteStringSQLData(sql);
            // A null table means the query failed. The data layer's error text becomes the failure
            // message.
            Assert.True(dt != null, AccesoDatos.MensajeErrorConectionGeneral);
            return dt;
        }

        /// <summary>
        /// Values are compared as text, so decimals keep their scale, for example 50.00.
        /// </summary>
        public static string[] Columna(DataTable dt, string columna) => dt.Rows.Cast<DataRow>().Select(r => r[columna] + "").ToArray();
    }
}
