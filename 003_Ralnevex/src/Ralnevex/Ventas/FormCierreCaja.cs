/*
 * Closing screen for the user's open cash box. cargarAvanceCierre refreshes the open-box state,
 * then loads the box row and its totals by operation type and by payment method. It proposes the
 * opening amount plus the cash payment totals as the counted cash. The box id and opening date it
 * stores are used by the close, print and mail actions, so it has to run before them. With no open
 * box the id stays 0, close is disabled, and print and mail do nothing. After a successful close
 * the open-box state is refreshed again and the user may mail the summary.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Cierre de la caja abierta: totales por tipo de operación y por forma de pago, efectivo contado,
       cierre, impresión y envío por correo del resumen */
    public partial class FormCierreCaja : FormMasterForm
    {
        /// <summary>
        /// 0 means no open box; print and mail check it before acting.
        /// </summary>
        private int vIdCajaChica;
        private DateTime vFechaApertura;

        public FormCierreCaja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carga el avance del cierre de la caja abierta del usuario
        /// </summary>
        public void cargarAvanceCierre()
        {
            // Reloads the user's open box into BlConfiguracion so that the CIdCajaChica read next
            // is current.
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
            vIdCajaChica = BlConfiguracion.CIdCajaChica;
            // Set before the early return, so the close button is also disabled when the id is 0.
            btnCerrar.Enabled = vIdCajaChica != 0;
            if (MensajesBox.MensajeAdvertencia(vIdCajaChica == 0, "No tiene una caja abierta"))
                return;
            BlCajaChica caja = new BlCajaChica { IdCajaChica = vIdCajaChica, IdCajaBanco = BlConfiguracion.CIdCajaBanco };
            DataTable dtCaja = caja.getCajaChica();
            DataTable dtTipo = caja.totalesOperacionPorTipo();
            DataTable dtForma = caja.totalesOperacionPorFormaPago();
            if (MensajesBox.MensajeAdvertencia(dtCaja == null || dtTipo == null || dtForma == null, "Error de Conexión : " + caja.MessageErrorConnection))
                return;
            DataRow c = dtCaja.Rows[0];
            vFechaApertura = Convert.ToDateTime(c["FechaApertura"]);
            double efectivo = Convert.ToDouble(c["MontoApertura"]);
            // Expected cash is the opening amount plus every EFECTIVO total, e.g. 100.00 opening
            // and 250.50 in cash payments give 350.50. Totals for other payment methods are not
            // added.
            foreach (DataRow r in dtForma.Rows)
                if (r["FORMAPAGO"] + "" == "EFECTIVO") efectivo += Convert.ToDouble(r["TOTAL"]);
            labelCaja.Text = c["NombreCaja"] + " N° " + CnUtil.addCeros(vIdCajaChica + "", 8) + "   Apertura : " + vFechaApertura
                + "   Monto inicial : " + Convert.ToDouble(c["MontoApertura"]).ToString("0.00");
            dataGridTipo.DataSource = dtTipo;
            dataGridFormaPago.DataSource = dtForma;
            textEfectivoCaja.Text = efectivo.ToString("0.00");
            // A negative expected amount is raised to zero for the counted-cash input, while the
            // text box keeps the unraised figure.
            numEfectivo.Value = (decimal)Math.Max(efectivo, 0);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.MensajeConfirmacion("¿Desea cerrar la caja?"))
                return;
            // The amount saved is the user-editable counted cash, not the computed expectation.
            BlCajaChica caja = new BlCajaChica
            {
                IdCajaChica = vIdCajaChica,
                ObservacionCierre = textObservacion.Text,
                FechaCierre = DateTime.Now,
                FechaModificacion = DateTime.Now,
                MontoEfectivo = Convert.ToDouble(numEfectivo.Value)
            };
            if (MensajesBox.MensajeAdvertencia(caja.CerrarCajaChica() == 0, "No se pudo cerrar la caja" + caja.MessageErrorConnection))
                return;
            // Refreshes the configuration so it reflects the close. vIdCajaChica keeps the closed
            // box id, so print and mail still work afterwards.
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
            btnCerrar.Enabled = false;
            MensajesBox.MensajeInformation("Caja cerrada correctamente");
            if (MensajesBox.MensajeConfirmacion("¿Desea enviar el resumen del cierre por correo?"))
                btnEnviar_Click(null, null);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Prints only when a box was loaded by cargarAvanceCierre.
            if (vIdCajaChica != 0)
                new ClaseGenerica().PrintCierre(true, BlConfiguracion.RIsTelneVex, vIdCajaChica);
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Sends the opening date as separate day, month and year strings with no leading
            // zeros, e.g. day 5 of month 3 gives "5" and "3".
            if (vIdCajaChica != 0)
                new ClaseGenerica().EnviarCorreoCierre(vIdCajaChica, vFechaApertura.Day + "", vFechaApertura.Month + "", vFechaApertura.Year + "",
                    BlConfiguracion.CCodigoAlmacen, vFechaApertura, BlConfiguracion.CNombreAlmacen);
        }
    }
}
