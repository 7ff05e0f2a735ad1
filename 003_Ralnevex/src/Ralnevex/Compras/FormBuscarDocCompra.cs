/*
 * Lists purchase documents by text and date range and opens the selected one in the editor for its
 * purchase type. It also voids the selected document after confirmation. Each action ends by
 * reloading the list, so the grid shows what the dialogs saved.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Compras
{
    /* Consulta de los documentos de compra: modificar (en la pantalla de su tipo) y anular */
    public partial class FormBuscarDocCompra : FormMasterMant
    {
        public FormBuscarDocCompra()
        {
            InitializeComponent();
            VisibleButtonNuevo(false);
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormBuscarDocCompra_Load(object sender, EventArgs e)
        {
            // Desde defaults to one month before today.
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            Mostrar();
        }

        public override void Mostrar()
        {
            var factura = new BlFacturaCompra();
            DataTable dt = factura.FillDocumentosCompra(textBuscar.Text, 0, dtpDesde.Value, dtpHasta.Value);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener los documentos de compra: " + factura.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Modificar()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el documento de compra"))
                return;
            int idFactura = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdFactura"].Value);
            // The type codes match those the editors pass when saving: N opens FormFactNI and O
            // opens FormFactOC. Any other value, including the V written by FormDocCompraVarios or
            // an empty cell, opens FormDocCompraVarios.
            switch (dataGrid.CurrentRow.Cells["TipoCompra"].Value + "")
            {
                case "N": new FormFactNI(idFactura).ShowDialog(); break;
                case "O": new FormFactOC(idFactura).ShowDialog(); break;
                default: new FormDocCompraVarios(idFactura).ShowDialog(); break;
            }
            // Reloads after the modal dialog closes, whether or not it saved.
            Mostrar();
        }

        public override void Anular()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el documento de compra"))
                return;
            // The id is read before confirming, from the same row whose Documento appears in the
            // question.
            var factura = new BlFacturaCompra { IdFactura = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdFactura"].Value) };
            if (!MensajesBox.MensajeConfirmacion("¿Anular el documento " + dataGrid.CurrentRow.Cells["Documento"].Value + "?"))
                return;
            // A nonzero result means the document was voided and triggers a reload; zero shows the
            // error and leaves the list as it was.
            if (factura.AnularFactCompra() != 0)
                Mostrar();
            else
                MensajesBox.MensajeError("No se pudo anular el documento: " + factura.MessageErrorConnection);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }
    }
}
