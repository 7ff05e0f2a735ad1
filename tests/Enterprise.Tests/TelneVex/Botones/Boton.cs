using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TelneVex;
using Xunit;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Opens a screen as the user does: TelneVex's main window, one of its ribbon buttons clicked.
    internal static class Boton
    {
        internal static FormPrincipal Pulsar(Ui ui, string boton)
        {
            var principal = ui.Abrir(new FormPrincipal());
            // The ribbon item's click is raised as a user click would raise it.
            Ui.Control<ButtonItem>(principal, boton).RaiseClick();
            // Queued messages run so the opened child exists before it is looked for.
            Application.DoEvents();
            return principal;
        }

        // The screen the button opened in the main window (or the messages shown instead).
        internal static T Pulsar<T>(Ui ui, string boton) where T : Form
        {
            // Null when no child of that type opened. Two such children throw.
            T form = Pulsar(ui, boton).MdiChildren.OfType<T>().SingleOrDefault();
            // On failure, the messages shown say why no screen opened.
            Assert.True(form != null, string.Join(" | ", ui.Mensajes));
            return form;
        }
    }
}
