/*
 * Shows the system name, whether the license is demo or activated, and the registered company, all
 * read from BlConfiguracion in the constructor. Its only action closes the form.
 */
using System;
using BusinessLayer;
using Ralnevex.FormMaster;

namespace TelneVex.Dialogos
{
    /* Estado de la licencia del sistema y empresa registrada; no cambia nada */
    public partial class FormActivar : FormMasterForm
    {
        public FormActivar()
        {
            InitializeComponent();
            lbSistema.Text = BlConfiguracion.RNombreSistema;
            lbEstado.Text = "Licencia : " + (BlConfiguracion.CIsDemo ? "DEMO (versión de prueba)" : "ACTIVADA");
            lbEmpresa.Text = "Empresa : " + BlConfiguracion.ENombreEmpresa;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
