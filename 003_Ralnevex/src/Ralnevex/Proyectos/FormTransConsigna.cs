/*
 * Registers a transfer from a consignment account to another cash or bank account and lists the
 * cash and bank movements. The origin and destination combos are two filtered, sorted views of the
 * same account table. A transfer is saved as a single movement that names both accounts, and after
 * a successful save the inputs are cleared and the movement list is reloaded.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Proyectos
{
    /* Transferencia del saldo de una cuenta de consigna a otra caja o cuenta */
    public partial class FormTransConsigna : FormMasterForm
    {
        public FormTransConsigna()
        {
            InitializeComponent();
        }

        private void FormTransConsigna_Load(object sender, EventArgs e)
        {
            DataTable dtCajas = new BlCajaBanco().fillCajaBanco("");
            // If the accounts cannot be loaded, the method returns before binding the combos or
            // loading the movements.
            if (MensajesBox.MensajeAdvertencia(dtCajas == null, "Error de Conexión al obtener las cajas")) return;
            cbOrigen.DisplayMember = cbDestino.DisplayMember = "NombreCaja";
            cbOrigen.ValueMember = cbDestino.ValueMember = "IdCajaBanco";
            // The origin lists only accounts with EsConsigna = 'S' and Estado = 'H', while the
            // destination lists every account with Estado = 'H'; both are sorted by NombreCaja.
            cbOrigen.DataSource = new DataView(dtCajas, "EsConsigna = 'S' AND Estado = 'H'", "NombreCaja", DataViewRowState.CurrentRows);
            cbDestino.DataSource = new DataView(dtCajas, "Estado = 'H'", "NombreCaja", DataViewRowState.CurrentRows);
            Mostrar();
        }

        private void Mostrar()
        {
            BlMovimientoCajaBanco bl = new BlMovimientoCajaBanco();
            // The empty string is passed as the filter, and the result is bound without checking
            // for null.
            dataGrid.DataSource = bl.fillMovimientoCajaBanco("");
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            // Only the origin is checked for a selection; the amount must then be nonzero.
            if (MensajesBox.IsNullMensajeValidacion(cbOrigen.SelectedValue, "Seleccione la cuenta de consigna")) return;
            if (MensajesBox.MensajeValidacion(numMonto.Value == 0, "Ingrese el monto a transferir")) return;

            // One captured time is used for the operation, registration and modification dates, so
            // all three are identical.
            DateTime ahora = DateTime.Now;
            BlMovimientoCajaBanco bl = new BlMovimientoCajaBanco
            {
                CodigoMovCB = "",
                IdCajaBanco = (int)cbOrigen.SelectedValue,
                IdCajaBancoDestino = (int)cbDestino.SelectedValue,
                Concepto = textConcepto.Text.Trim(),
                Tipo = "TRANSFERENCIA",
                Monto = (double)numMonto.Value,
                Documento = "",
                FechaOperacion = ahora,
                FechaRegistro = ahora,
                FechaModificacion = ahora,
                Responsable = BlConfiguracion.CResponsable,
                Observacion = "",
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                CodigoTipoOperacion = "",
                IdFormaPago = FlagFormaPago.Banco,
                Estado = FlagEstado.Habilitado
            };
            if (bl.addMovimientoCajaBanco() == 0)
            {
                // The error text comes from the data layer's general connection message, not from
                // the movement object.
                MensajesBox.MensajeError("No se pudo registrar la transferencia : " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral);
                return;
            }
            MensajesBox.MensajeInformation("Transferencia registrada");
            numMonto.Value = 0;
            textConcepto.Text = "";
            Mostrar();
        }
    }
}
