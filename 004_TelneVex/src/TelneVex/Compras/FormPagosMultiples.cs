/*
 * Lists the pending purchase documents that match the search text, lets the user tick a "Pagar"
 * column, and registers one outgoing operation per ticked row for that row's whole balance. All
 * the operations go through one call to RegistrarPagoProveedor. Buscar runs in the constructor,
 * from the search button and after a successful payment, so the grid keeps showing what is still
 * pending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.Finanzas;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Compras
{
    /* Pagos múltiples: cancela de una vez el saldo de los documentos de compra pendientes que se marquen */
    public partial class FormPagosMultiples : FormMasterForm
    {
        private const string CodTipoOpePagoProveedor = "10"; // PAGO A PROVEEDORES

        public FormPagosMultiples()
        {
            InitializeComponent();
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            Buscar();
        }

        private void Buscar()
        {
            var factura = new BlFacturaCompra();
            DataTable dt = factura.FillDocCompraPendPorProveedor(textBuscar.Text);
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener los documentos pendientes: " + factura.MessageErrorConnection))
                return;
            // The added column starts as DBNull in every fetched row, so rows count as unmarked
            // until the user ticks them.
            dt.Columns.Add("Pagar", typeof(bool));
            dataGrid.DataSource = dt;
            foreach (DataGridViewColumn columna in dataGrid.Columns)
                columna.ReadOnly = columna.Name != "Pagar";
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit mode so its value reaches the DataRow before the
            // loop reads it.
            dataGrid.EndEdit();
            var pagos = new List<BlOperaciones>();
            foreach (DataRow fila in ((dataGrid.DataSource as DataTable) ?? new DataTable()).Rows)
            {
                // The pattern check skips both false and DBNull.
                if (!(fila["Pagar"] is true))
                    continue;
                // Each row is paid for its full Saldo, so two rows with 120.50 and 79.50 ask to
                // pay 2 documents for 200.00.
                BlOperaciones ope = ClassOperaciones.Nueva("E", CodTipoOpePagoProveedor, "PAGO DOC. " + fila["Documento"], Convert.ToDouble(fila["Saldo"]), cbCaja, cbFormaPago);
                ope.IdFacturaCompra = Convert.ToInt32(fila["IdFactura"]);
                ope.IdProveedor = Convert.ToInt32(fila["IdProveedor"]);
                ope.Documento = fila["Documento"] + "";
                pagos.Add(ope);
            }
            if (MensajesBox.MensajeValidacion(pagos.Count == 0, "Marque los documentos a pagar")
                || !MensajesBox.MensajeConfirmacion("¿Pagar " + pagos.Count + " documentos por " + pagos.Sum(p => p.Monto).ToString("N2") + "?"))
                return;
            var operacion = new BlOperaciones();
            // A zero result counts as failure, and the grid is left as it was so the user can
            // retry.
            if (operacion.RegistrarPagoProveedor(pagos) == 0)
            {
                MensajesBox.MensajeError("No se pudieron registrar los pagos: " + operacion.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Documentos cancelados");
            Buscar();
        }
    }
}
