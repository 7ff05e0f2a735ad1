/*
 * Registers and prints transport guides for exits from the session warehouse. A search loads, for
 * one date range, the guides already registered into the grid and the exit movements into a combo.
 * A new guide picks its movement from that combo. The search runs on load and again after every
 * successful save, so both lists stay current. Saving builds the guide from the form fields and
 * the session, and printing fetches the selected guide by its id.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Almacen
{
    /* Guías de remisión de la mercadería en tránsito: cada guía acompaña una salida del almacén de la sesión */
    public partial class FormOpeGuiaRemision : FormMasterForm
    {
        public FormOpeGuiaRemision()
        {
            InitializeComponent();
            // The range defaults to starting on day 1 of the current month.
            dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void FormOpeGuiaRemision_Load(object sender, EventArgs e)
        {
            // Reuses the search so the form opens with the default range already loaded.
            btnBuscar_Click(sender, e);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BlGuiaRemision guia = new BlGuiaRemision { CodEstablecimiento = BlConfiguracion.CCodigoAlmacen };
            DataTable guias = guia.FillGuiaRemision(dtpDesde.Value, dtpHasta.Value);
            BlMovimiento movimiento = new BlMovimiento { CodigoAlmacen = BlConfiguracion.CCodigoAlmacen, TipoMovimiento = FlagTipoMovimiento.Salida };
            // Only exits of the session warehouse are offered, because the movement type is fixed
            // to Salida.
            DataTable salidas = movimiento.FillMovimientosAlmacen2(dtpDesde.Value, dtpHasta.Value, 0);
            // Nothing is rebound unless both queries succeed, so the grid and the combo always
            // come from the same search.
            if (guias == null || salidas == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + guia.MessageErrorConnection);
                return;
            }
            dataGrid.DataSource = guias;
            // Display and value are both the movement code, which becomes the CodMovimiento of the
            // new guide.
            cbMovimiento.DisplayMember = "CodigoMovimiento";
            cbMovimiento.ValueMember = "CodigoMovimiento";
            cbMovimiento.DataSource = salidas;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The checks short-circuit: a missing movement is reported first, and series and
            // number are checked only after that passes.
            if (MensajesBox.MensajeValidacion(cbMovimiento.SelectedValue == null, "Seleccione la salida que lleva la guía")
                || MensajesBox.MensajeValidacion(textSerie.Text.Trim() == "" || textNro.Text.Trim() == "", "Ingrese la serie y el número de la guía"))
                return;
            // Emission and registration times come from the local clock at save time, while the
            // transport date comes from its picker; the guide is created enabled and tied to the
            // session user and warehouse.
            BlGuiaRemision guia = new BlGuiaRemision
            {
                CodMovimiento = cbMovimiento.SelectedValue + "",
                Serie = textSerie.Text.Trim(),
                Nro = textNro.Text.Trim(),
                FechaEmision = DateTime.Now,
                FechaRegistro = DateTime.Now,
                IdUsuario = BlConfiguracion.CIdUsuario,
                Partida = textPartida.Text,
                Llegada = textLlegada.Text,
                FechaTransporte = dtpTraslado.Value,
                MotivoTraslado = textMotivo.Text,
                EmpresaTransporte = textEmpresa.Text,
                RucTrans = textRucTrans.Text,
                Placa = textPlaca.Text,
                Chofer = textChofer.Text,
                Estado = FlagEstado.Habilitado,
                CodEstablecimiento = BlConfiguracion.CCodigoAlmacen
            };
            // A zero result means the guide was not registered; the fields stay as typed so the
            // user can retry.
            if (guia.RegistrarGuiaRemision() == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar la guía" + guia.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Se registró la guía de remisión " + guia.Serie + "-" + guia.Nro);
            // Refreshes both the guide list and the exits available for new guides.
            btnBuscar_Click(sender, e);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione una guía"))
                return;
            // The IdGuia cell of the current row identifies the guide; the result is printed with
            // the warehouse note layout as an exit.
            DataTable dt = new BlGuiaRemision { IdGuia = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdGuia"].Value) }.PrintGuiaRemision();
            new RlImpresion().PrintNotaAlmacen(dt, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, FlagTipoMovimiento.Salida);
        }
    }
}
