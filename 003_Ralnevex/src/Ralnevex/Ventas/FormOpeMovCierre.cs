/*
 * Records cash income and expense movements against the petty cash and bank cash boxes set in
 * BlConfiguracion, and lists their operations. Load fills the type and payment-method combos and
 * then calls Listar. Saving validates the input, builds a BlOperaciones from the form plus the
 * global configuration values, inserts it, clears the inputs and calls Listar again. Both paths
 * read the box ids from BlConfiguracion, so the list and the insert target the same boxes.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Ingresos y egresos de la caja abierta: registro y lista de sus operaciones */
    public partial class FormOpeMovCierre : FormMasterForm
    {
        public FormOpeMovCierre()
        {
            InitializeComponent();
        }

        private void FormOpeMovCierre_Load(object sender, EventArgs e)
        {
            // btnGuardar_Click treats index 0 as income, so the form starts on income.
            cbTipo.SelectedIndex = 0;
            cbFormaPago.DataSource = new BlFormaPago().GetAllFormaPagoOpe();
            cbFormaPago.DisplayMember = "NombreFormaPago";
            cbFormaPago.ValueMember = "IdFormaPago";
            Listar();
        }

        private void Listar()
        {
            // Only the two box ids are set, because the query works from them alone.
            BlOperaciones blOpe = new BlOperaciones { IdCajaChica = BlConfiguracion.CIdCajaChica, IdCajaBanco = BlConfiguracion.CIdCajaBanco };
            DataTable dt = blOpe.getOperacionesPorIdCajaChica();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blOpe.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: a box state other than "A"
            // blocks saving before the concept is checked. An amount of exactly 0 is rejected.
            if (MensajesBox.MensajeValidacion(BlConfiguracion.CEstadoCierreCaja != "A", "Debe aperturar la caja antes de registrar movimientos")
                || MensajesBox.MensajeValidacion(textConcepto.Text.Trim(), "", "Ingrese el concepto")
                || MensajesBox.MensajeValidacion(numMonto.Value == 0, "Ingrese el monto"))
                return;
            // Any index other than 0 is treated as an expense. Income gets type "I" and operation
            // code "02"; an expense gets "E" and "03".
            bool ingreso = cbTipo.SelectedIndex == 0;
            // Monto and Pagado both take the full amount, so the movement is stored as fully paid,
            // and all three dates share the moment of saving. For example, an expense of 50 gives
            // Tipo "E", code "03", Monto 50 and Pagado 50.
            BlOperaciones blOpe = new BlOperaciones
            {
                Concepto = textConcepto.Text.Trim(),
                Tipo = ingreso ? "I" : "E",
                Monto = Convert.ToDouble(numMonto.Value),
                Pagado = Convert.ToDouble(numMonto.Value),
                AfectaCaja = FlagLogico.SI,
                CodigoTipoOperacion = ingreso ? "02" : "03",
                Documento = "",
                Estado = FlagEstado.Habilitado,
                FechaOperacion = DateTime.Now,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                IdCajaBanco = BlConfiguracion.CIdCajaBanco,
                IdFormaPago = Convert.ToInt32(cbFormaPago.SelectedValue),
                IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                IdPersonal = BlConfiguracion.CIdPersonal
            };
            // A return of 0 from addOperaciones means failure. In that case the inputs stay filled
            // so the user can retry.
            if (MensajesBox.MensajeAdvertencia(blOpe.addOperaciones() == 0, "No se pudo registrar el movimiento" + blOpe.MessageErrorConnection))
                return;
            // Only after a successful insert are the concept and amount cleared and the list
            // reloaded.
            textConcepto.Text = "";
            numMonto.Value = 0;
            Listar();
        }
    }
}
