/*
 * Builds, edits and prints a quotation. The constructor binds an in-memory detail table to the
 * detail grid, and loads an existing quotation through Cargar when given a nonzero id. The client
 * search, product search, Agregar and Quitar handlers change the client id or the detail rows, and
 * each row change ends with CalcularTotal refreshing the total box. Guardar turns the rows into
 * BlDetalleCotizacion objects and registers or modifies the quotation depending on whether an id
 * is held. Imprimir works only from a saved id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Ventas
{
    /* Cotización (proforma): cliente, productos con su precio, total; se guarda, se modifica y se imprime */
    public partial class FormProforma : FormMasterForm
    {
        /// <summary>
        /// Zero means not yet saved. This value picks register or modify in Guardar and gates
        /// printing.
        /// </summary>
        private int vIdCotizacion;
        /// <summary>
        /// Holds the configured default client id until a client search or a loaded quotation
        /// replaces it.
        /// </summary>
        private int vIdCliente = BlConfiguracion.RIdClientePorDefecto;
        private readonly DataTable dtDetalle = new DataTable();

        public FormProforma() : this(0)
        {
        }

        public FormProforma(int pIdCotizacion)
        {
            InitializeComponent();
            // Columns must exist before the grid is bound. CANTIDAD, PRECIO and IMPORTE are typed
            // double so the (double) casts in CalcularTotal and btnGuardar_Click unbox correctly.
            dtDetalle.Columns.Add("CODIGO");
            dtDetalle.Columns.Add("DESCRIPCION");
            dtDetalle.Columns.Add("CANTIDAD", typeof(double));
            dtDetalle.Columns.Add("PRECIO", typeof(double));
            dtDetalle.Columns.Add("IMPORTE", typeof(double));
            dataGridDetalle.DataSource = dtDetalle;
            textCliente.Text = BlConfiguracion.GClienteEventual;
            vIdCotizacion = pIdCotizacion;
            // An id of 0 is a new quotation, so nothing is loaded.
            if (pIdCotizacion != 0)
                Cargar();
        }

        private void Cargar()
        {
            BlCotizacion blCotizacion = new BlCotizacion { IdCotizacion = vIdCotizacion };
            DataTable dt = blCotizacion.getCotizacion();
            DataTable detalle = new BlDetalleCotizacion { IdCotizacion = vIdCotizacion }.getDetalleCotizacion();
            // Stops before reading any row if either the header or the detail query returned null.
            if (MensajesBox.MensajeAdvertencia(dt == null || detalle == null, "Error de Conexión : " + blCotizacion.MessageErrorConnection))
                return;
            vIdCliente = Convert.ToInt32(dt.Rows[0]["IdCliente"]);
            textCliente.Text = dt.Rows[0]["Cliente"] + "";
            Text = "Cotización N° " + dt.Rows[0]["Nro"];
            foreach (DataRow r in detalle.Rows)
                dtDetalle.Rows.Add(r["CodigoProducto"], r["Descripcion"], r["Cantidad"], r["PVenta"], r["Importe"]);
            CalcularTotal();
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            FormBuscarClientes f = new FormBuscarClientes(true);
            f.ShowDialog();
            if (f.Seleccionado)
            {
                // Converts the dialog's string id with int.Parse.
                vIdCliente = int.Parse(f.SelIdCliente);
                textCliente.Text = f.SelNombres;
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            BlProducto blProducto = new BlProducto();
            DataTable dt = blProducto.fillProductosForDocuments(textBuscar.Text.Trim(), 0, BlConfiguracion.CCodigoAlmacen);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blProducto.MessageErrorConnection))
                dataGridProductos.DataSource = dt;
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Returns when no product row is current.
            if (MensajesBox.IsNullMensajeValidacion(dataGridProductos.CurrentRow, "Seleccione un producto"))
                return;
            DataRowView prod = (DataRowView)dataGridProductos.CurrentRow.DataBoundItem;
            double cantidad = Convert.ToDouble(numCantidad.Value), precio = Convert.ToDouble(prod["PVenta"]);
            // Appends a new line on every click, so adding the same product twice gives two lines.
            // Importe is rounded to 2 decimals, e.g. quantity 3 at price 12.50 gives 37.50.
            dtDetalle.Rows.Add(prod["CodigoProducto"], prod["Descripcion"], cantidad, precio, Math.Round(cantidad * precio, 2));
            CalcularTotal();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (dataGridDetalle.CurrentRow != null)
            {
                // Removes the underlying DataRow, and the bound grid drops it through the binding.
                dtDetalle.Rows.Remove(((DataRowView)dataGridDetalle.CurrentRow.DataBoundItem).Row);
                CalcularTotal();
            }
        }

        private double CalcularTotal()
        {
            double total = 0;
            // Sums the already rounded IMPORTE values. An empty table shows 0.00. The returned
            // value also feeds Total in btnGuardar_Click.
            foreach (DataRow r in dtDetalle.Rows) total += (double)r["IMPORTE"];
            textTotal.Text = total.ToString("0.00");
            return total;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Refuses to save a quotation with no lines.
            if (MensajesBox.MensajeValidacion(dtDetalle.Rows.Count == 0, "Agregue los productos de la cotización"))
                return;
            List<BlDetalleCotizacion> lista = new List<BlDetalleCotizacion>();
            foreach (DataRow r in dtDetalle.Rows)
                lista.Add(new BlDetalleCotizacion { CodigoProducto = r["CODIGO"] + "", Descripcion = r["DESCRIPCION"] + "", Cantidad = (double)r["CANTIDAD"], PVenta = (double)r["PRECIO"] });
            BlCotizacion cotizacion = new BlCotizacion
            {
                IdCotizacion = vIdCotizacion,
                Nro = "",
                Periodo = BlConfiguracion.CPeriodo,
                FechaRegistro = DateTime.Now,
                FechaOperacion = DateTime.Now,
                IdCliente = vIdCliente,
                CodEstablecimiento = BlConfiguracion.CCodigoAlmacen,
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                Estado = FlagEstado.Habilitado,
                Total = CalcularTotal(),
                IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                TipoCambio = 1
            };
            // Registers when no id is held and modifies otherwise. A result of 0 is treated as
            // failure below.
            int resultado = vIdCotizacion == 0 ? cotizacion.RegistrarCotizacion(lista) : cotizacion.ModificarCotizacion(lista);
            if (MensajesBox.MensajeAdvertencia(resultado == 0, "No se pudo guardar la cotización" + cotizacion.MessageErrorConnection))
                return;
            // Keeps the id now on the cotizacion object, so the next save takes the modify branch
            // and printing is allowed.
            vIdCotizacion = cotizacion.IdCotizacion;
            MensajesBox.MensajeInformation("Cotización guardada");
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing reads the stored quotation by id, so edits not yet saved do not appear on
            // it.
            if (MensajesBox.MensajeValidacion(vIdCotizacion == 0, "Guarde la cotización antes de imprimirla"))
                return;
            BlCotizacion blCotizacion = new BlCotizacion { IdCotizacion = vIdCotizacion };
            DataTable dt = blCotizacion.PrintProforma();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blCotizacion.MessageErrorConnection))
                new RlImpresion().PrintNotaVenta(dt, BlConfiguracion.CResponsable, "SOLES");
        }
    }
}
