/*
 * Cancels a sale with a credit note. LoadDetalle stores the sale, shows its products and lists the
 * note series of the warehouse, and choosing a series proposes the next number. Emitting builds an
 * entry movement, one entry for each product that left the warehouse for the sale, and the credit
 * note. All three are handed to RegistrarEntradaAlmacen in one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Ventas
{
    /* Nota de anulación de una venta: anula la venta, devuelve sus productos al almacén y deja al cliente
       una nota de crédito por lo que pagó */
    public partial class FormNotaCredito : FormMasterForm
    {
        /// <summary>
        /// Set to true only after the note is registered, so the caller can tell a cancellation
        /// from a form that was simply closed.
        /// </summary>
        public bool Aceptar;
        private string vCodigoVenta, vCodigoAlmacen;
        private int vIdCliente;
        private double vPagado;

        public FormNotaCredito()
        {
            InitializeComponent();
        }

        public void LoadDetalle(string codigoVenta, string cliente, int idCliente, string codigoAlmacen, string tipoPago, string modo, string total, string pagado)
        {
            vCodigoVenta = codigoVenta;
            vIdCliente = idCliente;
            vCodigoAlmacen = codigoAlmacen;
            // The paid amount arrives as text and is parsed with the current culture. It becomes
            // the note amount, while total is only displayed.
            vPagado = Convert.ToDouble(pagado);
            labelVenta.Text = cliente + "    " + tipoPago + "    Total : " + total + "    Pagado : " + pagado;
            dataGrid.DataSource = new BlDetalleVenta { CodigoVenta = codigoVenta }.getDetalleVenta();
            cbDocumento.DisplayMember = "NombreDocumento";
            // ValueMember is SerieActual, so SelectedValue is the series string that later goes
            // into SerieDoc.
            cbDocumento.ValueMember = "SerieActual";
            cbDocumento.DataSource = new BlDocumento().GetDocumentosNC(codigoAlmacen);
        }

        private void cbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDocumento.SelectedItem is DataRowView doc)
                textNro.Text = CnUtil.addCeros((Convert.ToInt32(doc["Emitidos"]) + 1) + "", BlConfiguracion.RNroCerosNroDoc);
        }

        private void btnEmitir_Click(object sender, EventArgs e)
        {
            // Requires a chosen series and a non-empty reason before anything is built.
            if (MensajesBox.IsNullMensajeValidacion(cbDocumento.SelectedValue, "Seleccione la serie de la nota")
                || MensajesBox.MensajeValidacion(textGlosa.Text.Trim(), "", "Ingrese el motivo de la anulación"))
                return;
            // An entry movement in the sale's warehouse, with document code 07, the series and
            // number from the form, and an empty movement code.
            BlMovimiento movimiento = new BlMovimiento
            {
                CodigoMovimiento = "",
                TipoMovimiento = FlagTipoMovimiento.Entrada,
                CodigoAlmacen = vCodigoAlmacen,
                FechaOperacion = DateTime.Now,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                Estado = FlagEstado.Habilitado,
                EstadoMovimiento = FlagEstadoMovimiento.Listo,
                CodDocumento = "07",
                SerieDoc = cbDocumento.SelectedValue + "",
                NroDoc = textNro.Text.Trim(),
                Observacion = "NOTA DE ANULACION " + textGlosa.Text.Trim(),
                IdCausaMovimiento = BlConfiguracion.RIdCausaMVenta,
                IdCliente = vIdCliente,
                IdMoneda = BlConfiguracion.CIdMonedaDefecto
            };
            List<BlEntrada> entradas = new List<BlEntrada>();
            // Each output recorded for the sale becomes an entry with the same product, quantity
            // and purchase price, at exchange rate 1.
            foreach (DataRow salida in new BlMovimiento { CodigoVenta = vCodigoVenta }.GetSalidasPorVenta().Rows)
                entradas.Add(new BlEntrada
                {
                    CodigoProducto = salida["CodigoProducto"] + "",
                    Cantidad = Convert.ToDouble(salida["Cantidad"]),
                    PCompra = Convert.ToDouble(salida["PCompra"]),
                    TipoCambio = 1,
                    FechaEntrada = DateTime.Now
                });
            // The note is worth what was paid, not the sale total: a sale of 300 with 120 paid
            // gives Monto and NoAfecto of 120, left pending for the client.
            BlNotaCredito nota = new BlNotaCredito
            {
                CodNotaCredito = "",
                CodDocumento = "07",
                SerieDoc = movimiento.SerieDoc,
                NroDoc = movimiento.NroDoc,
                IdCliente = vIdCliente,
                Monto = vPagado,
                NoAfecto = vPagado,
                Estado = FlagEstado.Habilitado,
                EstadoNota = FlagEstadoPago.Pendiente,
                Reponsable = BlConfiguracion.CResponsable,
                FechaEmision = DateTime.Now,
                FechaRegistro = DateTime.Now,
                CodEstablecimiento = vCodigoAlmacen,
                Periodo = BlConfiguracion.CPeriodo,
                IdTipoNotaCredito = 1,
                Glosa = textGlosa.Text.Trim(),
                CodigoVenta = vCodigoVenta
            };
            // A result of 0 means the registration failed; the warning is shown and the form stays
            // open.
            if (MensajesBox.MensajeAdvertencia(nota.RegistrarEntradaAlmacen(entradas, movimiento, vCodigoVenta, true, true, "NA", 0) == 0,
                "No se pudo registrar la nota de anulación" + nota.MessageErrorConnection))
                return;
            MensajesBox.MensajeInformation("Nota de anulación " + nota.SerieDoc + "-" + nota.NroDoc + " registrada");
            Aceptar = true;
            Close();
        }
    }
}
