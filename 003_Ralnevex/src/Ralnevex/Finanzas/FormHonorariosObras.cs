/*
 * Records fees paid to staff as cash outflows (tipo E) under the fee-payment operation code, and
 * lists such outflows for a date range. Load fills the employee, cash and payment-method combos
 * before the first Mostrar, because registering reads their selected values; each saved payment
 * reloads the list.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Pago de honorarios del personal por obra: egresos de caja del tipo de operación de pago de honorarios */
    public partial class FormHonorariosObras : FormMasterForm
    {
        public FormHonorariosObras()
        {
            InitializeComponent();
        }

        private void FormHonorariosObras_Load(object sender, EventArgs e)
        {
            cbEmpleado.DisplayMember = "Empleado";
            cbEmpleado.ValueMember = "IdEmpleado";
            cbEmpleado.DataSource = new BlEmpleado().getAllEmpleado();
            // No employee is preselected, so the null check in btnRegistrar forces a choice.
            cbEmpleado.SelectedIndex = -1;
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            Mostrar();
        }

        private void Mostrar()
        {
            // The filter object carries the range in FechaRegistro (from) and FechaOperacion (to);
            // it is only used to query.
            var ope = new BlOperaciones
            {
                Concepto = "",
                CodigoTipoOperacion = BlConfiguracion.RCodeTipoOpePagoHonor,
                FechaRegistro = dtpDesde.Value,
                FechaOperacion = dtpHasta.Value,
                Tipo = "E"
            };
            DataTable dt = ope.FillMovimientosCaja(FlagLogico.SI);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener los pagos de honorarios: " + ope.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(cbEmpleado.SelectedValue, "Seleccione el personal al que se paga"))
                return;
            double monto = ClassOperaciones.Monto(textMonto);
            // Monto returns 0 for text that does not parse, so bad input and zero are rejected by
            // the same check.
            if (MensajesBox.MensajeValidacion(monto <= 0, "Ingrese el monto a pagar"))
                return;

            // An empty concept gets a default built from the employee's name, for example "PAGO
            // HONORARIOS " followed by the combo text.
            string concepto = textConcepto.Text != "" ? textConcepto.Text : "PAGO HONORARIOS " + cbEmpleado.Text;
            BlOperaciones ope = ClassOperaciones.Nueva("E", BlConfiguracion.RCodeTipoOpePagoHonor, concepto, monto, cbCaja, cbFormaPago);
            // Replaces the session IdPersonal that Nueva set with the employee being paid.
            ope.IdPersonal = Convert.ToInt32(cbEmpleado.SelectedValue);
            ope.CodProyecto = textObra.Text;
            // A result of 0 means failure; otherwise the inputs are cleared and the list reloaded.
            if (ope.addOperaciones() != 0)
            {
                MensajesBox.MensajeInformation("Pago de honorarios registrado");
                textMonto.Text = "";
                textConcepto.Text = "";
                Mostrar();
            }
            else
                MensajesBox.MensajeError("No se pudo registrar el pago: " + ope.MessageErrorConnection);
        }
    }
}
