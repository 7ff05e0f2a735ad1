/*
 * Records goods received into the session's warehouse. btnAgregar_Click checks each typed code
 * against that warehouse and queues it as a grid row. btnGuardar_Click then turns every row into a
 * BlEntrada, opens one entry movement from the header fields and registers both together, so rows
 * must be added before saving has anything to send.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Almacen
{
    /* Ingreso de mercadería al almacén de la sesión: el movimiento de entrada y sus productos; el stock sube */
    public partial class FormNotaIngreso : FormMasterForm
    {
        public FormNotaIngreso()
        {
            InitializeComponent();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            double cantidad, precio;
            if (MensajesBox.MensajeValidacion(!double.TryParse(textCantidad.Text, out cantidad) || cantidad <= 0, "Ingrese una cantidad válida"))
                return;
            // A blank or unparsable price leaves precio at 0, and the row is still added.
            double.TryParse(textPrecio.Text, out precio);
            // The grid row takes its code and description from the first row this lookup returns,
            // not from the typed text.
            DataTable dt = new BlProductoAlmacen { CodigoProducto = textCodigo.Text.Trim(), CodigoAlmacen = BlConfiguracion.CCodigoAlmacen }.GetStockProductoAlmacen();
            if (MensajesBox.MensajeValidacion(dt == null || dt.Rows.Count == 0, "No existe el producto " + textCodigo.Text))
                return;
            dataGrid.Rows.Add(dt.Rows[0]["CodigoProducto"], dt.Rows[0]["Descripcion"], cantidad, precio);
            textCodigo.Clear();
            textCantidad.Clear();
            textPrecio.Clear();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(dataGrid.Rows.Count == 0, "Agregue al menos un producto"))
                return;
            List<BlEntrada> lista = new List<BlEntrada>();
            foreach (DataGridViewRow fila in dataGrid.Rows)
            {
                double cantidad, precio = 0;
                // Cantidad and PCompra are parsed again because those grid columns stay editable
                // after a row is added; one bad cell aborts the whole save before anything is
                // registered.
                if (MensajesBox.MensajeValidacion(!double.TryParse(Convert.ToString(fila.Cells["Cantidad"].Value), out cantidad) || !double.TryParse(Convert.ToString(fila.Cells["PCompra"].Value), out precio), "Ingrese una cantidad y precio válidos"))
                    return;
                // Stock starts equal to the quantity, and the price is stored as both PCompra and
                // PCompraMonOri with TipoCambio 1; for example, 5 units at 12.50 give Cantidad 5,
                // Stock 5 and PCompra 12.50.
                lista.Add(new BlEntrada
                {
                    CodigoProducto = fila.Cells["Codigo"].Value + "",
                    Cantidad = cantidad,
                    Stock = cantidad,
                    PCompra = precio,
                    PCompraMonOri = precio,
                    TipoCambio = 1,
                    FechaEntrada = dtpFecha.Value
                });
            }
            BlMovimiento movimiento = Movimientos.Nuevo(FlagTipoMovimiento.Entrada, BlConfiguracion.CCodigoAlmacen, dtpFecha.Value, textObservacion.Text);
            movimiento.SerieDoc = textSerieDoc.Text;
            movimiento.NroDoc = textNroDoc.Text;
            BlEntrada entrada = new BlEntrada();
            // A result of 0 means registration failed, and the business object's error text is
            // appended to the message.
            if (entrada.RegistrarEntradaAlmacen(lista, movimiento) == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar el ingreso" + entrada.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Se registró la nota de ingreso " + entrada.CodigoMovimiento);
            // Lines and document fields are cleared only after success; the date is kept for the
            // next note.
            dataGrid.Rows.Clear();
            textSerieDoc.Clear();
            textNroDoc.Clear();
            textObservacion.Clear();
        }
    }
}
