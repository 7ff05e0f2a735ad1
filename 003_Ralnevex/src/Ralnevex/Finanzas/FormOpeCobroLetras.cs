/*
 * Lists pending bills of exchange and collects the selected one: it records an income operation
 * for the bill's amount, then marks the bill cancelled. The two writes are separate calls, so if
 * the second fails the income stays recorded while the bill keeps its previous state.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Cobro de las letras de cambio de los clientes */
    public partial class FormOpeCobroLetras : FormMasterForm
    {
        /// <summary>
        /// Operation type code sent with every collection.
        /// </summary>
        private const string CodTipoOpeCobroLetra = "11"; // COBRO DE LETRAS

        public FormOpeCobroLetras()
        {
            InitializeComponent();
        }

        private void FormOpeCobroLetras_Load(object sender, EventArgs e)
        {
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            Buscar();
        }

        private void Buscar()
        {
            var ope = new BlOperaciones();
            DataTable dt = ope.FillLetrasPendientes(textBuscar.Text);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las letras pendientes: " + ope.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnCobrar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione la letra a cobrar"))
                return;
            // Id, number and amount come from the current grid row; the whole Monto is collected,
            // with no partial amount.
            int idLetra = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdLetra"].Value);
            string nroLetra = dataGrid.CurrentRow.Cells["NroLetra"].Value + "";
            double monto = Convert.ToDouble(dataGrid.CurrentRow.Cells["Monto"].Value);

            // For bill number 005 the concept is "COBRO LETRA 005" and the document "LETRA 005".
            BlOperaciones ope = ClassOperaciones.Nueva("I", CodTipoOpeCobroLetra, "COBRO LETRA " + nroLetra, monto, cbCaja, cbFormaPago);
            ope.IdLetra = idLetra;
            ope.op_letra = true;
            ope.Documento = "LETRA " + nroLetra;
            if (ope.addOperaciones() == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar el cobro: " + ope.MessageErrorConnection);
                return;
            }
            // Reached only after the operation was saved.
            var letra = new BlLetra { IdLetra = idLetra, Estado = FlagEstadoPago.Cancelado };
            if (letra.UpdateEstadoLetra() == 0)
            {
                MensajesBox.MensajeError("No se pudo actualizar el estado de la letra: " + letra.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Letra cobrada");
            // The list is reloaded only after both writes succeed.
            Buscar();
        }
    }
}
