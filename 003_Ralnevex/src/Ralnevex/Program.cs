using System;
using System.Windows.Forms;
using Ralnevex.ClassLib;
using Ralnevex.Dialogos;

namespace Ralnevex
{
    /* Inicio del programa: conexión, inicio de sesión y ventana principal con los accesos del usuario */
    static class Program
    {
        private const int IdModulo = 1;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ClassSesion.CargarConfiguracion();
            using (FormLogin login = new FormLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            FormPrincipal principal = new FormPrincipal();
            // los accesos se aplican después de la carga de la ventana (que muestra la pestaña de proyectos según el sistema)
            principal.Load += (sender, e) =>
            {
                if (!principal.cargarAccesoUsuario(IdModulo))
                    principal.BeginInvoke(new Action(principal.Close));
            };
            Application.Run(principal);
        }
    }
}
