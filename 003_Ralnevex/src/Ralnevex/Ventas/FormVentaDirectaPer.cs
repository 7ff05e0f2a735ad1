/*
 * Records a direct sale. The user picks a customer, a document with its series and number, and
 * products from a stock search, each with a quantity and a flat discount, then chooses cash or
 * credit terms and saves. The in-memory dtDetalle table backs the detail grid and the running
 * total. On save, its rows become BlDetalleVenta lines, which RegistrarVentaDirecta receives
 * together with the sale header, a stock outflow movement and, for cash sales only, a cash
 * operation. One installment record is then added per credit cuota, the note can be printed, and
 * the form resets.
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
    /* Venta directa: cliente, productos con stock, precio y descuento, forma de pago (contado o crédito en cuotas) y comprobante */
    public partial class FormVentaDirectaPer : FormMasterForm
    {
        /// <summary>
        /// Starts as the configured default customer. The search dialog replaces it and Limpiar
        /// restores it.
        /// </summary>
        private int vIdCliente = BlConfiguracion.RIdClientePorDefecto;
        /// <summary>
        /// Holds the sale lines. Its column types are fixed in the constructor, and the direct
        /// (double) casts in CalcularTotal and btnGuardar_Click depend on them.
        /// </summary>
        private readonly DataTable dtDetalle = new DataTable();

        public FormVentaDirectaPer()
        {
            InitializeComponent();
            // Only CODIGO, DESCRIPCION and ENKARDEX are strings; every other column is double.
            foreach (string columna in new[] { "CODIGO", "DESCRIPCION", "CANTIDAD", "PRECIO", "DSCTO", "IMPORTE", "PCOMPRA", "ENKARDEX" })
                dtDetalle.Columns.Add(columna, columna == "CODIGO" || columna == "DESCRIPCION" || columna == "ENKARDEX" ? typeof(string) : typeof(double));
            // Binding happens once, so adding or removing dtDetalle rows updates the grid
            // directly.
            dataGridDetalle.DataSource = dtDetalle;
        }

        private void FormVentaDirectaPer_Load(object sender, EventArgs e)
        {
            textCliente.Text = BlConfiguracion.GClienteEventual;
            cbDocumento.DataSource = new BlDocumento().GetDocumentosVenta(BlConfiguracion.CCodigoAlmacen);
            cbDocumento.DisplayMember = "NombreDocumento";
            cbDocumento.ValueMember = "CodDocumento";
            cbFormaPago.DataSource = new BlFormaPago().GetAllFormaPagoOpe();
            cbFormaPago.DisplayMember = "NombreFormaPago";
            cbFormaPago.ValueMember = "IdFormaPago";
            cbCuotas.DataSource = new BlCuotas().GetAllCuotas();
            cbCuotas.DisplayMember = "descripcion";
            cbCuotas.ValueMember = "id_cuotas";
            cbDiasCuotas.DataSource = new BlDiasCuotas().GetAllDiasCuotas();
            cbDiasCuotas.DisplayMember = "descripcion";
            cbDiasCuotas.ValueMember = "id_dias_cuotas";
            // Called by hand because rbContado is checked before its handler is attached, so no
            // event sets the initial enabled states.
            rbContado_CheckedChanged(null, null);
        }

        private void cbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The document list is bound to DataRowView items, so the pattern match skips any
            // other selection.
            if (cbDocumento.SelectedItem is DataRowView doc)
            {
                textSerie.Text = doc["SerieActual"] + "";
                // The next number is Emitidos plus one. For example, Emitidos 41 gives "42", which
                // is passed to CnUtil.addCeros with the configured width.
                textNro.Text = CnUtil.addCeros((Convert.ToInt32(doc["Emitidos"]) + 1) + "", BlConfiguracion.RNroCerosNroDoc);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler. Cash enables the payment form, and credit enables
        /// the installment count and spacing.
        /// </summary>
        private void rbContado_CheckedChanged(object sender, EventArgs e)
        {
            cbFormaPago.Enabled = rbContado.Checked;
            cbCuotas.Enabled = cbDiasCuotas.Enabled = rbCredito.Checked;
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            FormBuscarClientes f = new FormBuscarClientes(true);
            f.ShowDialog();
            // The customer changes only when the dialog reports a selection, so closing it leaves
            // the current one.
            if (f.Seleccionado)
            {
                vIdCliente = int.Parse(f.SelIdCliente);
                textCliente.Text = f.SelNombres;
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            BlProducto blProducto = new BlProducto();
            DataTable dt = blProducto.fillProductosForDocuments(textBuscar.Text.Trim(), 0, BlConfiguracion.CCodigoAlmacen);
            // The grid is rebound only when the warning call returns false for the null-result
            // check.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blProducto.MessageErrorConnection))
                dataGridProductos.DataSource = dt;
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the search grid is empty.
            if (MensajesBox.IsNullMensajeValidacion(dataGridProductos.CurrentRow, "Seleccione un producto"))
                return;
            DataRowView prod = (DataRowView)dataGridProductos.CurrentRow.DataBoundItem;
            double cantidad = Convert.ToDouble(numCantidad.Value);
            double precio = Convert.ToDouble(prod["PVenta"]);
            double dscto = Convert.ToDouble(numDscto.Value);
            // The stock check applies only to kardex-tracked products and only when zero-stock
            // sales are not allowed. It compares this line's quantity with the Stock column of the
            // search result.
            if (MensajesBox.MensajeValidacion(prod["EnKardex"] + "" == FlagLogico.SI && !BlConfiguracion.GPermiteVentasCero
                && cantidad > Convert.ToDouble(prod["Stock"]), "Stock insuficiente del producto " + prod["Descripcion"] + ", disponible : " + prod["Stock"]))
                return;
            // IMPORTE is quantity times price minus the flat discount, rounded to 2 places. For
            // example, 3 × 10.50 − 1.25 = 30.25. A null last purchase price becomes 0 because
            // PCOMPRA is a double column.
            dtDetalle.Rows.Add(prod["CodigoProducto"], prod["Descripcion"], cantidad, precio, dscto, Math.Round(cantidad * precio - dscto, 2),
                prod["UltimoPCompra"] == DBNull.Value ? 0 : prod["UltimoPCompra"], prod["EnKardex"]);
            CalcularTotal();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (dataGridDetalle.CurrentRow != null)
            {
                // This removes the underlying DataRow, so the bound grid drops the line.
                dtDetalle.Rows.Remove(((DataRowView)dataGridDetalle.CurrentRow.DataBoundItem).Row);
                CalcularTotal();
            }
        }

        private double CalcularTotal()
        {
            double total = 0;
            // An empty table yields 0.00.
            foreach (DataRow r in dtDetalle.Rows) total += (double)r["IMPORTE"];
            textTotal.Text = total.ToString("0.00");
            return total;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The checks short-circuit in order: open cash box, then at least one line, then a
            // document number.
            if (MensajesBox.MensajeValidacion(BlConfiguracion.CEstadoCierreCaja != "A", "Debe aperturar la caja antes de registrar ventas")
                || MensajesBox.MensajeValidacion(dtDetalle.Rows.Count == 0, "Agregue los productos de la venta")
                || MensajesBox.MensajeValidacion(textNro.Text.Trim(), "", "Ingrese el número del comprobante"))
                return;

            // dscto adds up the flat per-line discounts into the header discount.
            double total = CalcularTotal(), dscto = 0;
            List<BlDetalleVenta> lista = new List<BlDetalleVenta>();
            foreach (DataRow r in dtDetalle.Rows)
            {
                dscto += (double)r["DSCTO"];
                lista.Add(new BlDetalleVenta
                {
                    CodigoProducto = r["CODIGO"] + "",
                    DescripDetalle = r["DESCRIPCION"] + "",
                    Cantidad = (double)r["CANTIDAD"],
                    PVentaInicial = (double)r["PRECIO"],
                    DescuentoAplicado = (double)r["DSCTO"],
                    PVenta = (double)r["IMPORTE"] / (double)r["CANTIDAD"],
                    PCompra = (double)r["PCOMPRA"],
                    EnKardex = r["ENKARDEX"] + ""
                });
            }

            bool contado = rbContado.Checked;
            // The installment count and day spacing come from the "cantidad" and "dias" columns.
            // The header's cuotas and dias_cuotas fields use the combo ids instead.
            int nroCuotas = contado ? 0 : Convert.ToInt32(((DataRowView)cbCuotas.SelectedItem)["cantidad"]);
            int dias = contado ? 0 : Convert.ToInt32(((DataRowView)cbDiasCuotas.SelectedItem)["dias"]);
            string documento = cbDocumento.Text + " " + textSerie.Text + "-" + textNro.Text;
            // The due date adds every installment period. For example, 3 cuotas every 30 days
            // gives the sale date plus 90 days, and a cash sale falls due on the sale date. Cash
            // sales are marked paid with Acuenta equal to the total; credit sales are pending with
            // 0 paid.
            BlVenta venta = new BlVenta
            {
                CodigoVenta = "",
                FechaOperacion = dtFecha.Value,
                FechaRegistro = DateTime.Now,
                FechaVencimiento = dtFecha.Value.AddDays(nroCuotas * dias),
                FechaEntrega = dtFecha.Value,
                Estado = FlagEstado.Habilitado,
                CodigoAlmacen = BlConfiguracion.CCodigoAlmacen,
                AlContado = contado ? FlagLogico.SI : FlagLogico.NO,
                Total = total,
                EstadoPago = contado ? FlagEstadoPago.Cancelado : FlagEstadoPago.Pendiente,
                Acuenta = contado ? total : 0,
                IdCliente = vIdCliente,
                CodDocumento = cbDocumento.SelectedValue + "",
                SerieDoc = textSerie.Text.Trim(),
                NroDoc = textNro.Text.Trim(),
                DescripcionDoc = cbDocumento.Text,
                Observacion = textObservacion.Text,
                Periodo = BlConfiguracion.CPeriodo,
                PorModificar = FlagLogico.NO,
                Regularizar = BlConfiguracion.GRegularizar ? FlagLogico.SI : FlagLogico.NO,
                DespachoAlmacen = FlagLogico.SI,
                TipoVenta = FlagTipoVenta.VentaDirecta,
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                Dscto = dscto,
                TipoDscto = "F",
                CodEstadoEntrega = BlConfiguracion.RCodEstadoEntregaEntre,
                condicion_pago = contado ? 1 : 2,
                cuotas = contado ? 0 : Convert.ToInt32(cbCuotas.SelectedValue),
                dias_cuotas = contado ? 0 : Convert.ToInt32(cbDiasCuotas.SelectedValue)
            };
            // The outflow movement carries the same document type, series and number as the sale.
            BlMovimiento movimiento = new BlMovimiento
            {
                CodigoMovimiento = "",
                TipoMovimiento = FlagTipoMovimiento.Salida,
                CodigoAlmacen = BlConfiguracion.CCodigoAlmacen,
                FechaOperacion = dtFecha.Value,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                EncargadoEntrega = BlConfiguracion.CResponsable,
                Estado = FlagEstado.Habilitado,
                EstadoMovimiento = FlagEstadoMovimiento.Listo,
                CodDocumento = venta.CodDocumento,
                SerieDoc = venta.SerieDoc,
                NroDoc = venta.NroDoc,
                Observacion = "VENTA " + documento,
                IdCausaMovimiento = BlConfiguracion.RIdCausaMVenta,
                IdCliente = vIdCliente,
                IdMoneda = BlConfiguracion.CIdMonedaDefecto
            };
            // A credit sale passes no cash operation, so only cash sales register income against
            // the cash box.
            BlOperaciones operacion = !contado ? null : new BlOperaciones
            {
                Concepto = "VENTA " + cbDocumento.Text,
                Tipo = "I",
                Monto = total,
                Pagado = total,
                AfectaCaja = FlagLogico.SI,
                CodigoTipoOperacion = BlConfiguracion.RCodeTipoOpeVenta,
                Documento = documento,
                Estado = FlagEstado.Habilitado,
                FechaOperacion = dtFecha.Value,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                IdCajaBanco = BlConfiguracion.CIdCajaBanco,
                IdFormaPago = Convert.ToInt32(cbFormaPago.SelectedValue),
                IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                IdPersonal = BlConfiguracion.CIdPersonal
            };

            WaitFormRalnevex.Wait();
            // The installments and the printout read venta.CodigoVenta after this call, so they
            // use whatever value it holds then.
            int resultado = venta.RegistrarVentaDirecta(lista, movimiento, operacion);
            // Captured before the installment loop reuses resultado, so a failed installment is
            // not reported as a failed sale.
            bool ventaRegistrada = resultado != 0;
            // The loop stops at the first installment that returns 0. Cash sales have nroCuotas 0
            // and skip it.
            for (int i = 0; resultado != 0 && i < nroCuotas; i++)
            {
                BlCuotaVenta cuota = new BlCuotaVenta
                {
                    CodigoVenta = venta.CodigoVenta,
                    Vencimiento = dtFecha.Value.AddDays(dias * (i + 1)),
                    Monto = Math.Round(total / nroCuotas, 2),
                    Registro = DateTime.Now,
                    Usuario = BlConfiguracion.CResponsable,
                    FechaModifica = DateTime.Now,
                    UserModifica = BlConfiguracion.CResponsable
                };
                resultado = cuota.AddCuotaVenta();
            }
            WaitFormRalnevex.ClearWait();
            if (MensajesBox.MensajeAdvertencia(!ventaRegistrada, "No se pudo registrar la venta" + venta.MessageErrorConnection))
                return;

            // Reaching this point, resultado is 0 only if an installment failed. With no
            // installments it keeps the nonzero sale result.
            if (!MensajesBox.MensajeAdvertencia(resultado == 0, "Venta registrada : " + documento + ", pero no se pudieron registrar todas las cuotas"))
                MensajesBox.MensajeInformation("Venta registrada : " + documento);
            if (MensajesBox.MensajeConfirmacion("¿Desea imprimir el comprobante?"))
                Imprimir(venta.CodigoVenta);
            Limpiar();
        }

        /// <summary>
        /// This method is static, so it needs only the sale code. It fetches the print data and
        /// prints the note with the responsible user and the "SOLES" label.
        /// </summary>
        public static void Imprimir(string codigoVenta)
        {
            BlVenta blVenta = new BlVenta { CodigoVenta = codigoVenta };
            DataTable dt = blVenta.PrintNotaVenta();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blVenta.MessageErrorConnection))
                new RlImpresion().PrintNotaVenta(dt, BlConfiguracion.CResponsable, "SOLES");
        }

        /// <summary>
        /// Resets the form after a saved sale: it empties the lines and total and restores the
        /// default customer.
        /// </summary>
        private void Limpiar()
        {
            dtDetalle.Rows.Clear();
            CalcularTotal();
            vIdCliente = BlConfiguracion.RIdClientePorDefecto;
            textCliente.Text = BlConfiguracion.GClienteEventual;
            textObservacion.Text = "";
            // Rebinding reloads the documents from BlDocumento, so the series and number come from
            // the current counts.
            cbDocumento.DataSource = new BlDocumento().GetDocumentosVenta(BlConfiguracion.CCodigoAlmacen);
        }
    }
}
