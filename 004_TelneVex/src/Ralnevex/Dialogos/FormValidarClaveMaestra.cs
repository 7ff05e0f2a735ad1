using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Dialogos
{
    /* Pide la clave maestra antes de una acción protegida; rpta dice si la clave es la vigente */
    public partial class FormValidarClaveMaestra : FormMasterForm
    {
        public bool rpta;

        public FormValidarClaveMaestra()
        {
            InitializeComponent();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            BlClaveMaestra blClave = new BlClaveMaestra { clave = textClave.Text, fecha = DateTime.Now };
            DataTable dt = blClave.sp_buscar_maestra_por_clave_fecha();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error al validar la clave: " + blClave.MessageErrorConnection))
                return;
            rpta = dt.Rows.Count > 0;
            Close();
        }
    }
}
