/*
 * Edits one card type: description, commission percentage, state and the cash or bank account
 * credited. The caller sets GetSetIdTipoTarjeta, which is 0 for a new one, and the write-only
 * setters before showing the form. The Load handler then decides whether the account can be
 * chosen. Guardar validates the fields and inserts or updates depending on that id.
 */
using System;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Mantenimiento
{
    /* Nuevo o modificar tipo de tarjeta: descripción, porcentaje de comisión, estado y cuenta de abono */
    public partial class FormManTipoTarjeta : FormMasterForm
    {
        public int GetSetIdTipoTarjeta { get; set; }
        /// <summary>
        /// These setters only write into the controls. The values are read back from the controls
        /// when saving.
        /// </summary>
        public string GetSetDescripcion { set { textDescripcion.Text = value; } }
        public string GetSetPorcentaje { set { textPorcentaje.Text = value; } }
        /// <summary>
        /// Deshabilitado selects index 1 and any other value selects index 0. Guardar maps the
        /// index back the same way.
        /// </summary>
        public string GetSetEstado { set { cbEstado.SelectedIndex = value == FlagEstado.Deshabilitado ? 1 : 0; } }

        public FormManTipoTarjeta()
        {
            InitializeComponent();
            cbEstado.SelectedIndex = 0;
            cbCuenta.DisplayMember = "NombreCaja";
            cbCuenta.ValueMember = "IdCajaBanco";
            // The account list holds the accounts of the configured establishment that the current
            // user may use.
            cbCuenta.DataSource = new BlCajaBanco { CodEstablecimiento = BlConfiguracion.CCodigoAlmacen }.GetAllCajaBancosPorUsuario(BlConfiguracion.CIdUsuario);
        }

        private void FormManTipoTarjeta_Load(object sender, EventArgs e)
        {
            // Runs when the form loads, after the caller has set the id, so the account can be
            // changed only for a new card type.
            cbCuenta.Enabled = GetSetIdTipoTarjeta == 0;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            decimal porcentaje;
            if (MensajesBox.MensajeValidacion(textDescripcion.Text.Trim(), "", "Ingrese la descripción del tipo de tarjeta"))
                return;
            // TryParse uses the current culture, so whether "3.5" or "3,5" is accepted depends on
            // the machine's settings. Empty text also fails here.
            if (MensajesBox.MensajeValidacion(!decimal.TryParse(textPorcentaje.Text, out porcentaje),
                "Ingrese el porcentaje de comisión"))
                return;

            var tarjeta = new BlTipoTarjeta
            {
                IdTipoTarjeta = GetSetIdTipoTarjeta,
                NombreTipoTarjeta = textDescripcion.Text.Trim(),
                Estado = cbEstado.SelectedIndex == 1 ? FlagEstado.Deshabilitado : FlagEstado.Habilitado,
                IdCajaBanco = Convert.ToInt32(cbCuenta.SelectedValue),
                porcentaje = porcentaje
            };
            // Id 0 inserts and any other id updates. A result of 0 means failure and keeps the
            // form open.
            int r = GetSetIdTipoTarjeta == 0 ? tarjeta.addTipoTarjeta() : tarjeta.UpdateTipoTarjeta();
            if (r == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el tipo de tarjeta: " + tarjeta.MessageErrorConnection);
                return;
            }
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
