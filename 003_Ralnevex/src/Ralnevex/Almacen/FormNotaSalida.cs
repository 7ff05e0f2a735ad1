/*
 * Builds a goods-exit note for the session's warehouse (BlConfiguracion.CCodigoAlmacen).
 * btnAgregar_Click looks up a product's stock and adds a grid row only if the quantity fits.
 * btnGuardar_Click turns every grid row into a BlSalida and registers them under one new Salida
 * movement. The form is cleared only after registration succeeds.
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
    /* Salida de mercadería del almacén de la sesión: el movimiento de salida y sus productos; el stock baja */
    public partial class FormNotaSalida : FormMasterForm
    {
        public FormNotaSalida()
        {
            InitializeComponent();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            double cantidad;
            // Non-numeric, zero or negative quantities stop the handler before any stock lookup.
            if (MensajesBox.MensajeValidacion(!double.TryParse(textCantidad.Text, out cantidad) || cantidad <= 0, "Ingrese una cantidad válida"))
                return;
            DataTable dt = new BlProductoAlmacen { CodigoProducto = textCodigo.Text.Trim(), CodigoAlmacen = BlConfiguracion.CCodigoAlmacen }.GetStockProductoAlmacen();
            if (MensajesBox.MensajeValidacion(dt == null || dt.Rows.Count == 0, "No existe el producto " + textCodigo.Text))
                return;
            double stock = Convert.ToDouble(dt.Rows[0]["Stock"]);
            // Rows already in the grid for the same product count against stock. With stock 10 and
            // 6 already added, a request of 5 gives 11 > 10 and is rejected, while 4 is accepted.
            // The match uses the code returned by the lookup, not the typed text.
            double cantidadEnGrilla = 0;
            foreach (DataGridViewRow fila in dataGrid.Rows)
                if (fila.Cells["Codigo"].Value + "" == dt.Rows[0]["CodigoProducto"] + "")
                    cantidadEnGrilla += Convert.ToDouble(fila.Cells["Cantidad"].Value);
            if (MensajesBox.MensajeValidacion(cantidad + cantidadEnGrilla > stock, "Stock insuficiente del producto " + textCodigo.Text + ", stock: " + stock))
                return;
            // Stock holds the value read when this row was added.
            dataGrid.Rows.Add(dt.Rows[0]["CodigoProducto"], dt.Rows[0]["Descripcion"], stock, cantidad);
            textCodigo.Clear();
            textCantidad.Clear();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(dataGrid.Rows.Count == 0, "Agregue al menos un producto"))
                return;
            List<BlSalida> lista = new List<BlSalida>();
            foreach (DataGridViewRow fila in dataGrid.Rows)
            {
                double cantidad;
                // The Cantidad column is editable, so each row is parsed again here. One bad row
                // aborts the save before anything is registered.
                if (MensajesBox.MensajeValidacion(!double.TryParse(fila.Cells["Cantidad"].Value + "", out cantidad) || cantidad <= 0, "Ingrese una cantidad válida"))
                    return;
                lista.Add(new BlSalida
                {
                    CodigoProducto = fila.Cells["Codigo"].Value + "",
                    Cantidad = cantidad,
                    FechaSalida = dtpFecha.Value
                });
            }
            // Every item and the movement share the dtpFecha date. Series and number are set
            // before registration.
            BlMovimiento movimiento = Movimientos.Nuevo(FlagTipoMovimiento.Salida, BlConfiguracion.CCodigoAlmacen, dtpFecha.Value, textObservacion.Text);
            movimiento.SerieDoc = textSerieDoc.Text;
            movimiento.NroDoc = textNroDoc.Text;
            // A result of 0 counts as failure; the grid is kept so the user can retry.
            if (movimiento.RegistrarNotaSalida(lista, false) == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar la salida" + movimiento.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Se registró la nota de salida " + movimiento.CodigoMovimiento);
            dataGrid.Rows.Clear();
            textSerieDoc.Clear();
            textNroDoc.Clear();
            textObservacion.Clear();
        }
    }
}
