/*
 * Edits and prints a purchase order made of a supplier, a date, a note and an in-memory detail
 * table bound to the grid. The constructor builds that table and loads the suppliers.
 * LoadDatosModificar fills the table from a saved order and keeps its header row. Saving turns
 * non-blank detail rows into items, copies header fields this screen does not edit from the kept
 * row through Dato, and registers or modifies depending on whether an order code is known.
 * Printing requires a saved code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Microsoft.Reporting.WinForms;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Ventas
{
    /* Orden de compra (también la orden de laboratorio de una venta, que TelneVex abre desde su búsqueda de ventas):
       proveedor, productos, cantidades y precios */
    public partial class FormOrdenCompra : FormMasterForm
    {
        /// <summary>
        /// Holds the rows edited in the grid, and the total is summed from its Importe column.
        /// </summary>
        private readonly DataTable detalle = new DataTable();
        /// <summary>
        /// An empty code means a new order: saving registers instead of modifying, and printing is
        /// refused.
        /// </summary>
        private string codOrdenCompra = "";
        /// <summary>
        /// Header row of the loaded order; it stays null for a new order, and then Dato returns its
        /// defaults.
        /// </summary>
        private DataRow datosOrden;

        /// <param name="pSoloConsulta">true: muestra la orden sin permitir guardarla</param>
        public FormOrdenCompra(bool pSoloConsulta)
        {
            InitializeComponent();
            detalle.Columns.Add("CodigoProducto");
            detalle.Columns.Add("Descripcion");
            detalle.Columns.Add("Cantidad", typeof(double));
            detalle.Columns.Add("Precio", typeof(double));
            // Importe is an expression column, so it recalculates by itself and the user cannot
            // edit it; for example, Cantidad 3 and Precio 12.5 give 37.5.
            detalle.Columns.Add("Importe", typeof(double), "Cantidad * Precio");
            dataGridDetalle.DataSource = detalle;
            cbProveedor.DisplayMember = "RazonSocial";
            cbProveedor.ValueMember = "IdProveedor";
            cbProveedor.DataSource = new BlProveedor().getAllProveedor();
            // Index -1 leaves no supplier chosen, so saving needs an explicit choice.
            cbProveedor.SelectedIndex = -1;
            btnGuardar.Visible = !pSoloConsulta;
        }

        /// <summary>
        /// Carga la orden guardada (cabecera de spGetDatosOrdenCompra / spGetDatosOrdenCompraPorVenta y su detalle) para modificarla
        /// </summary>
        public void LoadDatosModificar(DataTable dtOrden, string codOrdenCompra)
        {
            // Storing the code makes later saves modify this order instead of creating a new one.
            this.codOrdenCompra = codOrdenCompra;
            // dtOrden must contain at least one row, and only the first row is used.
            datosOrden = dtOrden.Rows[0];
            Text = "Orden de Compra " + codOrdenCompra;
            cbProveedor.SelectedValue = datosOrden["IdProveedor"];
            dtpFecha.Value = Convert.ToDateTime(datosOrden["Fecha"]);
            textGlosa.Text = datosOrden["Glosa"] + "";
            detalle.Rows.Clear();
            // Detail rows are reloaded from the database by order code rather than taken from
            // dtOrden. Four columns are copied and Importe recalculates.
            foreach (DataRow item in new BlDetalleOrdenCompra { CodOrdenCompra = codOrdenCompra }.GetDetalleOrdenCompra().Rows)
                detalle.Rows.Add(item["CodigoProducto"], item["Descripcion"], item["Cantidad"], item["Precio"]);
            MostrarTotal();
        }

        // un dato de la orden cargada que esta pantalla no edita (p.ej. las medidas de la orden de laboratorio)
        private string Dato(string columna, string porDefecto = "")
        {
            // Returns the column as a string when a loaded row has that column, otherwise the
            // default. A DBNull value becomes an empty string, not the default.
            return datosOrden != null && datosOrden.Table.Columns.Contains(columna) ? datosOrden[columna] + "" : porDefecto;
        }

        private double Total()
        {
            // Summing over no rows yields DBNull, which becomes 0 here.
            object total = detalle.Compute("Sum(Importe)", "");
            return total is DBNull ? 0 : Convert.ToDouble(total);
        }

        private void MostrarTotal()
        {
            // Shows two decimals, so 37.5 appears as 37.50.
            lbTotal.Text = "Total : " + Total().ToString("0.00");
        }

        private void dataGridDetalle_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The label is refreshed after each finished cell edit.
            MostrarTotal();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(cbProveedor.SelectedValue, "Seleccione el proveedor"))
                return;
            var items = new List<BlDetalleOrdenCompra>();
            // A row whose description and product code are both null counts as blank and is
            // skipped. An empty quantity or price is saved as 0.
            foreach (DataRow fila in detalle.Select("Descripcion IS NOT NULL OR CodigoProducto IS NOT NULL"))
                items.Add(new BlDetalleOrdenCompra
                {
                    CodigoProducto = fila["CodigoProducto"] + "",
                    DescripDetalle = fila["Descripcion"] + "",
                    Cantidad = fila["Cantidad"] is DBNull ? 0 : Convert.ToDouble(fila["Cantidad"]),
                    Precio = fila["Precio"] is DBNull ? 0 : Convert.ToDouble(fila["Precio"])
                });
            if (MensajesBox.MensajeValidacion(items.Count == 0, "Agregue los productos de la orden"))
                return;

            // Fields not on screen (sale code, states, note, series, number and the lab measures)
            // come from the loaded row through Dato, so a modification keeps them. A new order
            // gets empty strings, Habilitado and Pendiente. TipoCambio is fixed at 1, and the IGV
            // settings come from BlConfiguracion.
            var orden = new BlOrdenCompra
            {
                CodOrdenCompra = codOrdenCompra,
                IdProveedor = Convert.ToInt32(cbProveedor.SelectedValue),
                CodigoVenta = Dato("CodigoVenta"),
                Glosa = textGlosa.Text,
                Fecha = dtpFecha.Value,
                Responsable = BlConfiguracion.CResponsable,
                IdUsuario = BlConfiguracion.CIdUsuario,
                FechaRegistro = DateTime.Now,
                Estado = Dato("Estado", FlagEstado.Habilitado),
                EstadoOrden = Dato("EstadoOrden", FlagEstadoPago.Pendiente),
                IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                TipoCambio = 1,
                Nota = Dato("Nota"),
                Total = Total(),
                DetalleIncIgv = BlConfiguracion.GPreciosProdIncIgv ? FlagLogico.SI : FlagLogico.NO,
                Igv = BlConfiguracion.GIgv,
                Serie = Dato("Serie"),
                Nro = Dato("Nro"),
                Horizontal = Dato("Horizontal"),
                Puente = Dato("Puente"),
                Diagonal = Dato("Diagonal"),
                Vertical = Dato("Vertical"),
                Bisel = Dato("Bisel"),
                Facelado = Dato("Facelado"),
                Alt = Dato("Alt"),
                DetalleOC = items
            };
            // Both calls return the saved order code, and an empty string means failure.
            string codigo = codOrdenCompra == "" ? orden.RegistrarOrdenCompra() : orden.ModificarOrdenCompra();
            if (codigo != "")
            {
                // Keeping the returned code switches later saves to modify and makes printing
                // possible.
                codOrdenCompra = codigo;
                Text = "Orden de Compra " + codigo;
                MensajesBox.MensajeInformation("Orden de compra " + codigo + " guardada");
            }
            else
                MensajesBox.MensajeError("No se pudo guardar la orden: " + orden.MessageErrorConnection);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing reads the stored order, so edits that have not been saved do not appear on
            // the report.
            if (MensajesBox.MensajeValidacion(codOrdenCompra == "", "Guarde la orden antes de imprimirla"))
                return;
            var orden = new BlOrdenCompra { CodOrdenCompra = codOrdenCompra };
            DataTable dt = orden.PrintOrdenCompra();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener la orden: " + orden.MessageErrorConnection))
                return;
            var ds = new DataSet();
            ds.Tables.Add(dt);
            var parametros = new[]
            {
                new ReportParameter("NombreEmpresa", BlConfiguracion.ENombreEmpresa),
                new ReportParameter("Responsable", "IMPRESO POR : " + BlConfiguracion.CResponsable)
            };
            // The table is wrapped in a new DataSet and mapped to the report source "Origen" of
            // RlOrdenCompra, with the company name and the responsible user as parameters.
            new FormReport(ds, new List<RlItemDataReport> { new RlItemDataReport(dt.TableName, "Origen") }, "RlOrdenCompra", true, parametros).ShowDialog();
        }
    }
}
