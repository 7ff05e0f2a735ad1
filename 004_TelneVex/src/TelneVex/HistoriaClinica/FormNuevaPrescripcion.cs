/*
 * Edits one prescription with distance and near measures for each eye, the next appointment and
 * notes. A new one starts from the constructor's client id: the caller fills txtPaciente and calls
 * LoadHistoriaClinica. An existing one is loaded by CargarGraduacion, which sets IdGraduacion and
 * the client id from the stored row. Guardar inserts when IdGraduacion is 0 and updates otherwise.
 * On success it sets vExisteCambios, which the calling form reads after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.HistoriaClinica
{
    /* Registro de una prescripción (graduación) del cliente: medidas de lejos y cerca, próxima cita y observaciones */
    public partial class FormNuevaPrescripcion : FormMasterForm
    {
        public int vIdCliente;
        /// <summary>
        /// Set to true only after a successful save. FormOpeGraduacion uses it to decide whether to
        /// reload its list.
        /// </summary>
        public bool vExisteCambios;
        /// <summary>
        /// 0 means a new prescription. CargarGraduacion or a successful insert gives it a real id.
        /// </summary>
        public int IdGraduacion;

        public FormNuevaPrescripcion(int idCliente, string ocupacion)
        {
            InitializeComponent();
            vIdCliente = idCliente;
            // A new prescription defaults its next appointment to one year from today.
            dtpProxCita.Value = DateTime.Today.AddYears(1);
        }

        public void LoadHistoriaClinica(int idCliente)
        {
            // Fills the side grid with the client's clinical history for reference while the
            // measures are entered.
            dataGridHistoria.DataSource = new BlClienteGraduacion { IdCliente = idCliente }.GetHistoriaClinicaGrad();
        }

        /// <summary>Muestra una prescripción guardada para verla (soloVer) o modificarla</summary>
        public void CargarGraduacion(int idGraduacion, bool soloVer)
        {
            DataTable dt = new BlClienteGraduacion { IdGraduacion = idGraduacion }.GetGraduacion();
            // When no row is found the method returns before IdGraduacion is set, so the form
            // keeps its new-prescription state.
            if (MensajesBox.MensajeAdvertencia(dt == null || dt.Rows.Count == 0, "No se encontró la graduación " + idGraduacion))
                return;
            DataRow g = dt.Rows[0];
            IdGraduacion = idGraduacion;
            // The client comes from the stored prescription, not from the caller, which is why
            // EditYDeta can pass 0.
            vIdCliente = Convert.ToInt32(g["idcliente"]);
            BlCliente cliente = new BlCliente { IdCliente = vIdCliente };
            DataTable dtCliente = cliente.getCliente();
            if (dtCliente != null && dtCliente.Rows.Count > 0)
                txtPaciente.Text = (dtCliente.Rows[0]["Nombres"] + " " + dtCliente.Rows[0]["ApellidoP"] + " " + dtCliente.Rows[0]["ApellidoM"]).Trim();
            dtpFecha.Value = Convert.ToDateTime(g["fecha"]);
            // Every stored value is shown as text, and appending "" turns DBNull into an empty
            // box.
            textEdad.Text = g["edad"] + "";
            textEsfOdLejos.Text = g["esfericoodlejos"] + ""; textEsfOiLejos.Text = g["esfericooilejos"] + "";
            textCilOdLejos.Text = g["cilindroodlejos"] + ""; textCilOiLejos.Text = g["cilindrooilejos"] + "";
            textEjeOdLejos.Text = g["ejeodlejos"] + ""; textEjeOiLejos.Text = g["ejeoilejos"] + "";
            textAvOdLejos.Text = g["avodlejos"] + ""; textAvOiLejos.Text = g["avoilejos"] + "";
            textAddOdLejos.Text = g["adicionodlejos"] + ""; textAddOiLejos.Text = g["adicionoilejos"] + "";
            textDipLejos.Text = g["pupilarlejos"] + "";
            textEsfOdCerca.Text = g["esfericoodcerca"] + ""; textEsfOiCerca.Text = g["esfericooicerca"] + "";
            textCilOdCerca.Text = g["cilindroodcerca"] + ""; textCilOiCerca.Text = g["cilindrooicerca"] + "";
            textEjeOdCerca.Text = g["ejeodcerca"] + ""; textEjeOiCerca.Text = g["ejeoicerca"] + "";
            textDipCerca.Text = g["pupilarcerca"] + "";
            textNota.Text = g["nota"] + "";
            // A null appointment date keeps the constructor's default of one year ahead.
            if (g["fechaproxcita"] != DBNull.Value)
                dtpProxCita.Value = Convert.ToDateTime(g["fechaproxcita"]);
            LoadHistoriaClinica(vIdCliente);
            // In view-only mode the save button is hidden, so the loaded values cannot be written
            // back.
            btnGuardar.Visible = !soloVer;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The six sphere and cylinder boxes are joined and compared with "", so the message
            // appears only when all six are blank. A single "+1.00" in near right sphere is enough
            // to pass. Axis, acuity, addition and pupillary fields are not part of this check.
            if (MensajesBox.MensajeValidacion(textEsfOdLejos.Text.Trim() + textEsfOiLejos.Text.Trim() + textCilOdLejos.Text.Trim()
                + textCilOiLejos.Text.Trim() + textEsfOdCerca.Text.Trim() + textEsfOiCerca.Text.Trim(), "", "Ingrese las medidas de la graduación"))
                return;

            // All measures are sent as trimmed text, exactly as typed. Both dates keep only their
            // day part, while FechaRegistro keeps the current time.
            var graduacion = new BlClienteGraduacion
            {
                IdGraduacion = IdGraduacion,
                IdCliente = vIdCliente,
                Fecha = dtpFecha.Value.Date,
                Edad = textEdad.Text.Trim(),
                Nota = textNota.Text.Trim(),
                FechaRegistro = DateTime.Now,
                IdUsuario = BlConfiguracion.CIdUsuario,
                Responsable = BlConfiguracion.CResponsable,
                Estado = FlagEstado.Habilitado,
                EsfericoOdLejos = textEsfOdLejos.Text.Trim(), EsfericoOiLejos = textEsfOiLejos.Text.Trim(),
                CilindroOdLejos = textCilOdLejos.Text.Trim(), CilindroOiLejos = textCilOiLejos.Text.Trim(),
                EjeOdLejos = textEjeOdLejos.Text.Trim(), EjeOiLejos = textEjeOiLejos.Text.Trim(),
                AvOdLejos = textAvOdLejos.Text.Trim(), AvOiLejos = textAvOiLejos.Text.Trim(),
                AdicionOdLejos = textAddOdLejos.Text.Trim(), AdicionOiLejos = textAddOiLejos.Text.Trim(),
                PupilarLejos = textDipLejos.Text.Trim(),
                EsfericoOdCerca = textEsfOdCerca.Text.Trim(), EsfericoOiCerca = textEsfOiCerca.Text.Trim(),
                CilindroOdCerca = textCilOdCerca.Text.Trim(), CilindroOiCerca = textCilOiCerca.Text.Trim(),
                EjeOdCerca = textEjeOdCerca.Text.Trim(), EjeOiCerca = textEjeOiCerca.Text.Trim(),
                PupilarCerca = textDipCerca.Text.Trim(),
                fechaproxcita = dtpProxCita.Value.Date
            };

            // IdGraduacion picks insert or update, and a result of 0 counts as failure in either
            // case.
            int r = IdGraduacion == 0 ? graduacion.addGraduacion() : graduacion.UpdateGraduacion();
            if (r == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar la graduación: " + graduacion.MessageErrorConnection);
                return;
            }
            if (IdGraduacion == 0)
                IdGraduacion = r;
            vExisteCambios = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
