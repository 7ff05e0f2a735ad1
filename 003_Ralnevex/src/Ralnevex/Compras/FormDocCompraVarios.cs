/*
 * Creates or edits a purchase document for miscellaneous expenses, with its header fields held in
 * the cabecera control. idFactura 0 means a new document; otherwise the header is loaded on open,
 * and the form closes if that load fails. Saving requires a valid header and a positive total. It
 * then adds or updates the document with type V.
 */
using System;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Compras
{
    /* Documentos de compra por gastos varios (sin notas de ingreso ni órdenes de compra) */
    public partial class FormDocCompraVarios : FormMasterForm
    {
        private int idFactura;

        public FormDocCompraVarios(int pIdFactura)
        {
            InitializeComponent();
            idFactura = pIdFactura;
        }

        private void FormDocCompraVarios_Load(object sender, EventArgs e)
        {
            // Loading is skipped for a new document, which starts with an empty header.
            if (idFactura != 0 && !cabecera.Cargar(idFactura))
                Close();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Header validation runs first; the total check is reached only if it passes, so a
            // total of 0 is rejected.
            if (!cabecera.Validar() || MensajesBox.MensajeValidacion(cabecera.Total <= 0, "Ingrese el total del documento"))
                return;
            BlFacturaCompra factura = cabecera.Documento(idFactura, "V");
            // Both calls return 0 on failure, which keeps the form open with its data.
            int resultado = idFactura == 0 ? factura.AddFacturaCompra() : factura.UpdateFacturaCompra();
            if (resultado != 0)
            {
                MensajesBox.MensajeInformation("Documento de compra guardado");
                Close();
            }
            else
                MensajesBox.MensajeError("No se pudo guardar el documento: " + factura.MessageErrorConnection);
        }
    }
}
