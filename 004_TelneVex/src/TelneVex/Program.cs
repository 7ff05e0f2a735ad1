/*
 * Starts TelneVex: marks the shared configuration as TelneVex, loads the session configuration,
 * shows the login, and opens the main window only after an OK login.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.Dialogos;

namespace TelneVex
{
    /* Inicio de TelneVex: conexión, inicio de sesión y ventana principal con los accesos del usuario, como en Ralnevex */
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BlConfiguracion.RIsTelneVex = true;
            BlConfiguracion.RNombreSistema = "TelneVex";
            ClassSesion.CargarConfiguracion();
            using (FormLogin login = new FormLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            FormPrincipal principal = new FormPrincipal();
            principal.Load += (sender, e) =>
            {
                // When cargarAccesoUsuario returns false, the close is queued with BeginInvoke so
                // it runs after Load has finished; closing the main form then ends
                // Application.Run.
                if (!principal.cargarAccesoUsuario(FormPrincipal.IdModulo))
                    principal.BeginInvoke(new Action(principal.Close));
            };
            Application.Run(principal);
        }
    }
}
