/*
 * Compares a product's stock in the session warehouse with the stock its movements add up to, then
 * posts one corrective movement. btnComparar_Click stores the comparison in a field that
 * btnAjustar_Click reads, so a comparison must run first. After a successful adjustment the
 * comparison runs again to refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Almacen
{
    /* Ajuste de movimientos: compara el stock de un producto con el que dan sus movimientos y registra el ingreso
       o la salida que los iguala, sin cambiar el stock */
    public partial class FormAjustarMovimientos : FormMasterForm
    {
        /// <summary>
        /// Latest comparison result. It is null until the first search, and the adjustment uses
        /// only its first row.
        /// </summary>
        private DataTable comparacion;

        public FormAjustarMovimientos()
        {
            InitializeComponent();
        }

        private void btnComparar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textCodigo.Text.Trim() == "", "Ingrese el código del producto"))
                return;
            BlProductoAlmacen producto = new BlProductoAlmacen { CodigoProducto = textCodigo.Text.Trim(), CodigoAlmacen = BlConfiguracion.CCodigoAlmacen };
            comparacion = producto.ComparaStockMovimientos();
            if (comparacion == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + producto.MessageErrorConnection);
                return;
            }
            // An empty result only shows a warning; the empty table is still bound, so the grid
            // clears.
            MensajesBox.MensajeValidacion(comparacion.Rows.Count == 0, "No existe el producto " + textCodigo.Text);
            dataGrid.DataSource = comparacion;
        }

        private void btnAjustar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(comparacion == null || comparacion.Rows.Count == 0, "Compare primero el stock del producto"))
                return;
            DataRow fila = comparacion.Rows[0];
            // For example, Stock 10 and StockMovimientos 7 give 3, posted as an entry of 3, while
            // Stock 4 and StockMovimientos 6 give -2, posted as an exit of 2.
            double diferencia = Convert.ToDouble(fila["Stock"]) - Convert.ToDouble(fila["StockMovimientos"]);
            if (MensajesBox.MensajeValidacion(diferencia == 0, "Los movimientos ya coinciden con el stock"))
                return;
            string codigo = fila["CodigoProducto"] + "";
            List<BlSalida> salidas = new List<BlSalida>();
            List<BlEntrada2> entradas = new List<BlEntrada2>();
            // Only one of the two lists gets an element and the other is passed empty. The entry
            // carries ActualizaStock as FlagLogico.NO, a TipoCambio of 1, and Stock equal to the
            // quantity.
            if (diferencia > 0)
                entradas.Add(new BlEntrada2 { CodigoProducto = codigo, Cantidad = diferencia, Stock = diferencia, ActualizaStock = FlagLogico.NO, TipoCambio = 1, FechaEntrada = DateTime.Now });
            else
                salidas.Add(new BlSalida { CodigoProducto = codigo, Cantidad = -diferencia, FechaSalida = DateTime.Now });
            BlMovimiento movimiento = Movimientos.Nuevo(FlagTipoMovimiento.Entrada, BlConfiguracion.CCodigoAlmacen, DateTime.Now, "AJUSTE DE MOVIMIENTOS");
            // A return of 0 is treated as failure; any other value counts as success.
            if (movimiento.AjustarMovimientos(salidas, entradas) == 0)
            {
                MensajesBox.MensajeError("No se pudo ajustar los movimientos" + movimiento.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Se ajustaron los movimientos del producto " + codigo);
            // Running the comparison again reloads comparacion, so a second click on Ajustar sees
            // the new difference instead of posting the same correction again.
            btnComparar_Click(sender, e);
        }
    }
}
