/*
 * Changes the master password. The typed current password is searched together with the current
 * date. Only when that search returns rows, the new password is not blank and it matches its
 * confirmation is a BlClaveMaestra holding the new password saved, after which the form closes.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Configuracion
{
    /* Cambio de la clave maestra que piden las acciones protegidas: la actual, la nueva y su confirmación */
    public partial class FormClaveMaestra : FormMasterForm
    {
        public FormClaveMaestra()
        {
            InitializeComponent();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            var actual = new BlClaveMaestra { clave = textActual.Text, fecha = DateTime.Now };
            DataTable dt = actual.sp_buscar_maestra_por_clave_fecha();
            // The || chain stops at the first check that returns true, so dt.Rows is read only
            // after the null check has passed. The blank test trims the new password, but the
            // untrimmed text is what gets compared and saved.
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error al validar la clave: " + actual.MessageErrorConnection)
                || MensajesBox.MensajeValidacion(dt.Rows.Count == 0, "La clave maestra actual no es correcta")
                || MensajesBox.MensajeValidacion(textNueva.Text.Trim() == "", "Ingrese la nueva clave maestra")
                || MensajesBox.MensajeValidacion(textNueva.Text != textConfirmar.Text, "La confirmación no coincide con la nueva clave"))
                return;
            var nueva = new BlClaveMaestra { clave = textNueva.Text };
            // A result of 0 counts as a failed save, and the form stays open with the error.
            if (nueva.sp_guardar_clave_maestra() == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar la clave maestra: " + nueva.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Clave maestra actualizada");
            Close();
        }
    }
}
