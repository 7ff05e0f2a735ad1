/*
 * Shows a single borderless, always-on-top window with a message while work runs, and removes it
 * again. The window lives in a static field, so only one exists at a time. ClearWait has to be
 * called on every path, success or failure, to close it and restore the cursor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ralnevex.UtilForm
{
    /* Ventana de espera mientras se procesa una operación */
    public static class WaitFormRalnevex
    {
        /// <summary>
        /// Null whenever no wait window is showing; Wait and ClearWait are the only places that
        /// change it.
        /// </summary>
        private static Form formEspera;

        public static void Wait()
        {
            Wait("Procesando, espere un momento...");
        }

        public static void Wait(string mensaje)
        {
            // Closes any window still open, so repeated Wait calls never leave an earlier one
            // behind.
            ClearWait();
            formEspera = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(320, 60),
                BackColor = Color.White
            };
            formEspera.Controls.Add(new Label { Text = mensaje, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            formEspera.Show();
            // Refresh paints the label at once, because the callers shown then run their work on
            // the UI thread until ClearWait.
            formEspera.Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void ClearWait()
        {
            // Does nothing to the window when none is open, but still resets the cursor.
            if (formEspera != null)
            {
                formEspera.Close();
                formEspera.Dispose();
                formEspera = null;
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
