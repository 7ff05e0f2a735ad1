/*
 * Creates or edits a purchase invoice that covers goods receipt notes. For a new invoice the user
 * searches pending notes, and the total of the selected rows is copied into the header as the
 * selection changes. Saving then sends the codes of the selected notes. For an existing invoice
 * the header is loaded and search is disabled. The notes already on the invoice are only
 * displayed, and saving sends an empty note list with the new flag set to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Compras
{
    /* Factura de compra de las notas de ingreso de mercadería pendientes de facturar */
    public partial class FormFactNI : FormMasterForm
    {
        private int idFactura;

        public FormFactNI(int pIdFactura)
        {
            InitializeComponent();
            idFactura = pIdFactura;
        }

        private void FormFactNI_Load(object sender, EventArgs e)
        {
            if (idFactura == 0)
            {
                Buscar();
                return;
            }
            if (!cabecera.Cargar(idFactura))
            {
                Close();
                return;
            }
            btnBuscar.Enabled = false;
            // Edit mode shows the notes already on the invoice instead of the pending ones.
            dataGrid.DataSource = new BlFacturaCompra { IdFactura = idFactura }.GetNIPorFactCompra();
        }

        private void Buscar()
        {
            var entrada = new BlEntrada { CodigoMovimiento = textBuscar.Text };
            DataTable dt = entrada.FillNotasIngresoPendFact();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las notas de ingreso: " + entrada.MessageErrorConnection))
                dataGrid.DataSource = dt;
            // Starts with nothing selected, so the user picks the notes to bill.
            dataGrid.ClearSelection();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // In edit mode the loaded header total is kept and not recomputed.
            if (idFactura != 0)
                return;
            double total = 0;
            foreach (DataGridViewRow fila in dataGrid.SelectedRows)
                total += Convert.ToDouble(fila.Cells["Total"].Value);
            cabecera.Total = total;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!cabecera.Validar())
                return;
            var notas = new List<BlMovimiento>();
            if (idFactura == 0)
            {
                // Only new invoices collect notes, and at least one must be selected.
                foreach (DataGridViewRow fila in dataGrid.SelectedRows)
                    notas.Add(new BlMovimiento { CodigoMovimiento = fila.Cells["CodigoMovimiento"].Value + "" });
                if (MensajesBox.MensajeValidacion(notas.Count == 0, "Seleccione las notas de ingreso a facturar"))
                    return;
            }
            BlFacturaCompra factura = cabecera.Documento(idFactura, "N");
            // The first argument chooses between registering and modifying; the last list is
            // always passed empty.
            if (factura.SaveFacturaCompraPorNI(idFactura == 0, notas, new List<BlEntrada>()) != 0)
            {
                MensajesBox.MensajeInformation("Factura de compra guardada");
                Close();
            }
            else
                MensajesBox.MensajeError("No se pudo guardar la factura: " + factura.MessageErrorConnection);
        }
    }
}
