// Stand-in for ReportViewer's Microsoft.Reporting.WinForms.ReportParameter: a named report parameter with its values.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values { get; } = new StringCollection();
    }
}

namespace Microsoft.ReportingServices.Diagnostics.Internal
{
    // The programs import this namespace without using any of its types.
    internal static class NamespaceAnchor { }
}
