/*
 * Records money transfers from one cash box to another box or bank account and lists the
 * registered movements. On load the origin combo is filled by ClassOperaciones.CargarCombos and
 * the destination combo by GetCtasBancarias, then Buscar fills the grid from
 * fillMovimientoCajaBanco using the search text. A transfer first checks that the amount is
 * positive and that the two selected ids differ. It then saves one movement with type "E" and the
 * transfer operation code, and after a nonzero result it clears the inputs and reloads the grid.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Transferencias de dinero entre cajas y cuentas bancarias */
    public partial class FormOpeTransferencias : FormMasterForm
    {
        private const string CodTipoOpeTransferencia = "13"; // TRANSFERENCIAS

        public FormOpeTransferencias()
        {
            InitializeComponent();
        }

        private void FormOpeTransferencias_Load(object sender, EventArgs e)
        {
            ClassOperaciones.CargarCombos(cbCaja, null);
            // DisplayMember and ValueMember are set before DataSource, so the combo shows
            // NombreCaja as text and SelectedValue returns IdCajaBanco, which the transfer reads
            // as the destination id.
            cbDestino.DisplayMember = "NombreCaja";
            cbDestino.ValueMember = "IdCajaBanco";
            cbDestino.DataSource = new ClaseGenerica().GetCtasBancarias();
            Buscar();
        }

        private void Buscar()
        {
            var mov = new BlMovimientoCajaBanco();
            DataTable dt = mov.fillMovimientoCajaBanco(textBuscar.Text);
            // The grid is rebound only when a table comes back. On null the warning shows the data
            // layer's general connection message and the grid keeps its previous rows.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las transferencias: " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral))
                dataGrid.DataSource = dt;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnTransferir_Click(object sender, EventArgs e)
        {
            double monto = ClassOperaciones.Monto(textMonto);
            if (MensajesBox.MensajeValidacion(monto <= 0, "Ingrese el monto a transferir"))
                return;
            // Convert.ToInt32 turns a null SelectedValue into 0. If neither combo has a selection,
            // both sides are 0 and the transfer is blocked as same origin and destination.
            if (MensajesBox.MensajeValidacion(Convert.ToInt32(cbCaja.SelectedValue) == Convert.ToInt32(cbDestino.SelectedValue),
                "La caja de destino debe ser distinta a la de origen"))
                return;

            var mov = new BlMovimientoCajaBanco
            {
                CodigoMovCB = "",
                IdCajaBanco = Convert.ToInt32(cbCaja.SelectedValue),
                IdCajaBancoDestino = Convert.ToInt32(cbDestino.SelectedValue),
                Concepto = textConcepto.Text != "" ? textConcepto.Text : "TRANSFERENCIA A " + cbDestino.Text,
                Tipo = "E",
                Monto = monto,
                Documento = "",
                FechaOperacion = DateTime.Now,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                Observacion = "",
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                CodigoTipoOperacion = CodTipoOpeTransferencia,
                IdFormaPago = FlagFormaPago.Efectivo,
                Estado = FlagEstado.Habilitado
            };
            // A nonzero return from addMovimientoCajaBanco counts as success. Zero shows the error
            // and leaves the inputs filled so the user can retry.
            if (mov.addMovimientoCajaBanco() != 0)
            {
                MensajesBox.MensajeInformation("Transferencia registrada");
                textMonto.Text = "";
                textConcepto.Text = "";
                // Reloads with the current search text so the new movement appears if it matches
                // the filter.
                Buscar();
            }
            else
                MensajesBox.MensajeError("No se pudo registrar la transferencia: " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral);
        }
    }
}
