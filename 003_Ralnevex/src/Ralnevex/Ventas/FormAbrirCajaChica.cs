/*
 * Opens a cash box for the current user, or reopens one by id. Load fills the box list with the
 * user's boxes for the configured establishment, and fills the currency grid with an added TC
 * column. The open click either reactivates the box passed to the constructor, or validates the
 * input, gathers one exchange rate per currency row and saves a new open box. On success, Abierta
 * refreshes the shared configuration, shows the box id and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Apertura de la caja del usuario con su monto inicial y el tipo de cambio de cada moneda;
       con el id de una caja cerrada, la vuelve a abrir */
    public partial class FormAbrirCajaChica : FormMasterForm
    {
        /// <summary>
        /// Zero means a new box is opened; any other value is sent to activarCajaChica instead.
        /// </summary>
        private readonly int vIdCajaChica;

        public FormAbrirCajaChica(int pIdCajaChica)
        {
            InitializeComponent();
            vIdCajaChica = pIdCajaChica;
        }

        private void FormAbrirCajaChica_Load(object sender, EventArgs e)
        {
            BlCajaBanco blCaja = new BlCajaBanco { CodEstablecimiento = BlConfiguracion.CCodigoAlmacen };
            cbCaja.DataSource = blCaja.GetAllCajaBancosPorUsuario(BlConfiguracion.CIdUsuario);
            cbCaja.DisplayMember = "NombreCaja";
            cbCaja.ValueMember = "IdCajaBanco";
            DataTable monedas = new BlMoneda().getAllMoneda();
            if (monedas != null)
            {
                // TC is added on the client and every row starts at 1, so a rate is missing only
                // if the user clears the cell.
                monedas.Columns.Add("TC", typeof(double));
                foreach (DataRow r in monedas.Rows) r["TC"] = 1;
                dataGridMonedas.DataSource = monedas;
                // The column is only hidden; the click handler still reads IdMoneda from each row.
                dataGridMonedas.Columns["IdMoneda"].Visible = false;
            }
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            if (vIdCajaChica != 0)
            {
                // MensajeAdvertencia returns its condition, so a result of 0 shows the warning and
                // skips Abierta; any other result counts as success.
                if (!MensajesBox.MensajeAdvertencia(new BlCajaChica().activarCajaChica(vIdCajaChica) == 0, "No se pudo abrir nuevamente la caja"))
                    Abierta();
                return;
            }
            // The checks short-circuit: if a box is already open, the selection check neither runs
            // nor shows its message.
            if (MensajesBox.MensajeValidacion(BlConfiguracion.CEstadoCierreCaja == "A", "Ya tiene una caja abierta, ciérrela antes de abrir otra")
                || MensajesBox.IsNullMensajeValidacion(cbCaja.SelectedValue, "Seleccione la caja"))
                return;

            List<BlMoneda> monedas = new List<BlMoneda>();
            foreach (DataGridViewRow r in dataGridMonedas.Rows)
            {
                // The first row with an empty rate stops the click, and nothing is saved.
                if (MensajesBox.MensajeValidacion(r.Cells["TC"].Value is DBNull, "Ingrese el tipo de cambio de " + r.Cells["NombreMoneda"].Value))
                    return;
                monedas.Add(new BlMoneda { IdMoneda = Convert.ToInt32(r.Cells["IdMoneda"].Value), NombreMoneda = r.Cells["NombreMoneda"].Value + "", TC = Convert.ToDouble(r.Cells["TC"].Value) });
            }
            BlCajaChica caja = new BlCajaChica
            {
                IdCajaBanco = Convert.ToInt32(cbCaja.SelectedValue),
                IdUsuario = BlConfiguracion.CIdUsuario,
                CodEstablecimiento = BlConfiguracion.CCodigoAlmacen,
                FechaApertura = DateTime.Now,
                FechaCierre = DateTime.Now,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                MontoApertura = Convert.ToDouble(numMonto.Value),
                ObservacionAbrir = textObservacion.Text,
                ObservacionCierre = "",
                EstadoCierre = "A",
                Estado = FlagEstado.Habilitado,
                TipoCambio = 1
            };
            // A result of 0 is failure here too; MessageErrorConnection is appended with no
            // separator.
            if (!MensajesBox.MensajeAdvertencia(caja.AperturarCajaChica(monedas) == 0, "No se pudo abrir la caja" + caja.MessageErrorConnection))
                Abierta();
        }

        private void Abierta()
        {
            // The reload runs first, so the message reads CIdCajaChica afterwards.
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
            MensajesBox.MensajeInformation("Caja abierta : " + CnUtil.addCeros(BlConfiguracion.CIdCajaChica + "", 8));
            Close();
        }
    }
}
