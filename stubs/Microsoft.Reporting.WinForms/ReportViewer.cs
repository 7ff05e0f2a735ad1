// Stand-in for ReportViewer's Microsoft.Reporting.WinForms.ReportViewer control: shows the report's name, its
// parameters and one grid per data source, plainly, in place of the .rdlc layout.
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false
        };

        public ReportViewer()
        {
            Controls.Add(panel);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            panel.Controls.Clear();
            panel.Controls.Add(new Label { Text = LocalReport.Titulo, AutoSize = true, Font = new System.Drawing.Font(Font.FontFamily, 12, System.Drawing.FontStyle.Bold) });
            foreach (ReportParameter p in LocalReport.GetParameters())
            {
                panel.Controls.Add(new Label { Text = p.Name + ": " + string.Join(", ", p.Values.Cast<string>()), AutoSize = true });
            }
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                DataTable t = LocalReport.Tabla(ds);
                var grid = new DataGridView
                {
                    Name = ds.Name, Width = 900, Height = 200, ReadOnly = true, AllowUserToAddRows = false
                };
                foreach (DataColumn c in t.Columns)
                {
                    grid.Columns.Add(c.ColumnName, c.ColumnName);
                }
                foreach (DataRow r in t.Rows)
                {
                    grid.Rows.Add(r.ItemArray.Select(LocalReport.Texto).ToArray<object>());
                }
                panel.Controls.Add(new Label { Text = ds.Name, AutoSize = true });
                panel.Controls.Add(grid);
            }
        }
    }
}
