/*
 * Lists purchase orders by text and date range and opens FormOrdenCompra to create or edit one. It
 * also voids the selected order after confirmation. Editing first loads the order's data and hands
 * it to the form before showing it. Every action ends by reloading the list.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;

namespace Ralnevex.Compras
{
    /* Consulta de las órdenes de compra: nueva, modificar y anular */
    public partial class FormBuscarOC : FormMasterMant
    {
        public FormBuscarOC()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormBuscarOC_Load(object sender, EventArgs e)
        {
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            // Loads the list with the default range as soon as the form opens.
            Mostrar();
        }

        public override void Mostrar()
        {
            var orden = new BlOrdenCompra { EstadoOrden = "" };
            DataTable dt = orden.FillMantOrdenCompra(textBuscar.Text, 0, dtpDesde.Value, dtpHasta.Value);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las órdenes de compra: " + orden.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            new FormOrdenCompra(false).ShowDialog();
            Mostrar();
        }

        public override void Modificar()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione la orden de compra"))
                return;
            // The order is identified by its code, read as text from the current row.
            var orden = new BlOrdenCompra { CodOrdenCompra = dataGrid.CurrentRow.Cells["CodOrdenCompra"].Value + "" };
            DataTable dt = orden.GetDatosOrdenCompra();
            // Stops without opening the form when the query fails or returns no row.
            if (MensajesBox.MensajeAdvertencia(dt == null || dt.Rows.Count == 0, "Error al obtener la orden de compra: " + orden.MessageErrorConnection))
                return;
            var form = new FormOrdenCompra(false);
            // Must come before ShowDialog, which blocks until the dialog is closed.
            form.LoadDatosModificar(dt, orden.CodOrdenCompra);
            form.ShowDialog();
            // Refreshes after the dialog closes, whether it saved or not.
            Mostrar();
        }

        public override void Anular()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione la orden de compra"))
                return;
            var orden = new BlOrdenCompra { CodOrdenCompra = dataGrid.CurrentRow.Cells["CodOrdenCompra"].Value + "" };
            if (!MensajesBox.MensajeConfirmacion("¿Anular la orden de compra " + orden.CodOrdenCompra + "?"))
                return;
            // Nonzero means the order was voided; zero reports the error and keeps the list as it
            // was.
            if (orden.AnularOrdenCompra() != 0)
                Mostrar();
            else
                MensajesBox.MensajeError("No se pudo anular la orden: " + orden.MessageErrorConnection);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }
    }
}
