/*
 * Records an optical sale (glasses and lenses) from a WinForms form and handles the input events
 * that lead up to it. Radio-button handlers set the vision description and choose between a
 * stocked product looked up by code and a custom description. Key and text handlers move focus
 * field by field, refresh price totals and add lines to the grid. SaveVentaLente runs
 * validarDatos, checks the cash box and the document number, builds the sale, its detail lines and
 * a stock-out movement from the grid, and registers them together. It then saves the lens lines,
 * updates laboratory orders, and collects payment, prints and invoices according to the shared
 * field opcionesFormulario, which validarVenta can preset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.UtilForm;
using TelneVex.FormMaster;

namespace TelneVex.Gestion
{
    public partial class FormVentaLuna : FormMasterForm
    {
        /// <summary>
        /// Builds the vision label from the three checkboxes, testing the two- and three-way
        /// combinations before any single one, so a single flag is only used when no combination
        /// matched. Every combination gets the vTextoLejos suffix, while "INTERMEDIA" alone and
        /// "CERCA" alone get vTextoCerca. With nothing checked the label becomes empty.
        /// </summary>
        private void rbLejos_CheckedChanged(object sender, EventArgs e)
        {
            textMedida.Text =
                (rbLejos.Checked && rbCerca.Checked && !rbIntermedia.Checked) ? "LEJOS : CERCA " + vTextoLejos :
                (rbLejos.Checked && rbIntermedia.Checked && !rbCerca.Checked) ? "LEJOS : INTERMEDIA " + vTextoLejos :
                (rbCerca.Checked && rbIntermedia.Checked && !rbLejos.Checked) ? "CERCA : INTERMEDIA " + vTextoLejos :
                (rbLejos.Checked && rbCerca.Checked && rbIntermedia.Checked) ? "LEJOS: CERCA : INTERMEDIA " + vTextoLejos :
                (rbIntermedia.Checked) ? "INTERMEDIA " + vTextoCerca :
                (rbLejos.Checked) ? "LEJOS " + vTextoLejos :
                (rbCerca.Checked) ? "CERCA " + vTextoCerca : "";
        }

        /// <summary>
        /// Switches to a custom product: the stock code is cleared and locked on every change, the
        /// free description can be edited only while rbPersonaliza is checked, and the product
        /// search button works only while it is not.
        /// </summary>
        private void rbPersonaliza_CheckedChanged(object sender, EventArgs e)
        {
            textCodProducto.Text = "";
            textCodProducto.Enabled = false;
            textProducto.Enabled = rbPersonaliza.Checked;
            buttonBuscarProd.Enabled = !rbPersonaliza.Checked;
        }

        /// <summary>
        /// Switches back to a stocked product: the typed description is cleared and the code box,
        /// which rbPersonaliza_CheckedChanged locked, is enabled again while rbProdAlmacen is
        /// checked.
        /// </summary>
        private void rbProdAlmacen_CheckedChanged(object sender, EventArgs e)
        {
            textProducto.Text = "";
            textCodProducto.Enabled = rbProdAlmacen.Checked;
        }


        /// <summary>
        /// Presets opcionesFormulario for SaveVentaLente. A value of 3 makes it skip the
        /// FormOpcionesVenta dialog and go straight to the send-to-cash path.
        /// </summary>
        public void validarVenta(int valor)
        {
            opcionesFormulario = valor;
        }


        /// <summary>
        /// Saves each entry of ArrayVentaLunas under the code of a sale that is already registered.
        /// One BlVentaLuna instance is reused, and its four fields are overwritten before each
        /// addVentaLuna call. An empty list does nothing.
        /// </summary>
        private void guardarLentesVentas(string codigoVenta)
        {
            if (ArrayVentaLunas.Count > 0)
            {
                BlVentaLuna objVentaLunas = new BlVentaLuna();

                for (int j = 0; j < ArrayVentaLunas.Count; j++)
                {
                    objVentaLunas.idLuna = ArrayVentaLunas[j].idLuna;
                    objVentaLunas.codigoVenta = codigoVenta;
                    objVentaLunas.cantidad = ArrayVentaLunas[j].cantidad;
                    objVentaLunas.precio = ArrayVentaLunas[j].precio;

                    // A result of 0 counts as failure: the message is shown and the loop stops, so
                    // later lens entries are not sent and earlier ones are not revisited. The sale
                    // itself is not touched here.
                    if (objVentaLunas.addVentaLuna() == 0)
                    {
                        MessageBox.Show("Error al registrar las lunas");
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Saves the sale. Each check that fails ends the method early, and nothing is written
        /// before RegistrarVentaDirectaLenteMultiple. An exception thrown inside the try, such as a
        /// grid cell or text box that does not parse as a number, is caught at the end, where the
        /// wait form is cleared and the error message is shown.
        /// </summary>
        private void SaveVentaLente()
        {
            List<BlDetalleVenta> arrayDetalleVenta = new List<BlDetalleVenta>();
            BlDetalleVenta objCaja = new BlDetalleVenta();
            // Reads the cash-opening row for the current warehouse: FECHACAJA is the opening date,
            // and ESIGUAL is checked further down. This read and the parse sit before the try
            // block, so their exceptions reach the caller.
            DataTable dt = objCaja.getFechaApertura(BlConfiguracion.CCodigoAlmacen);
            DateTime fechaApertura = DateTime.Parse(dt.Rows[0]["FECHACAJA"].ToString());


            try
            {
                if (validarDatos())
                {
                    // A guarantee document (name containing "GARANTIA") is accepted only with a
                    // total of exactly 0, and any other document needs a total of 0 or more. When
                    // neither holds, the guarantee message in the else branch is shown.
                    if ((!((BlDocumento)cbComprobante.SelectedItem).NombreDocumento.Contains("GARANTIA") && double.Parse(textTotalFinal.Text) >= 0) ||
                        (((BlDocumento)cbComprobante.SelectedItem).NombreDocumento.Contains("GARANTIA") && double.Parse(textTotalFinal.Text) == 0))
                    {
                        if (MensajesBox.MensajeConfirmacion("Desea Efectuar la venta"))
                        {
                            // Reloads the user's petty-cash settings before CEstadoCierreCaja is
                            // read, so the open/closed state checked next is current rather than
                            // whatever was loaded earlier.
                            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
                            if (!MensajesBox.MensajeValidacion(BlConfiguracion.CEstadoCierreCaja != "A",
                                                                                  true, "No existe un cierre de Caja Abierto"))
                            {
                                // The sale goes on only when the opening row reports "ES IGUAL".
                                // Otherwise the user is told the opening date, for example an
                                // opening on 3 March 2024 is shown as 03/03/2024, and asked to
                                // close and reopen the cash box.
                                if (!MensajesBox.MensajeValidacion(dt.Rows[0]["ESIGUAL"].ToString() != "ES IGUAL", true,
                                    "La fecha de Apertura de la caja actual es " +
                                    fechaApertura.ToString("dd/MM/yyyy") +
                                    " por favor cierrela y aperture con la fecha de hoy."))
                                {
                                    #region SACAR NRO DOC SI SE CAMBIO
                                    // For a document whose numbers are not automatic, the number
                                    // on screen is compared with the latest one before saving, so
                                    // that a number another user has just used is not reused. An
                                    // empty result from GetNroActualizadoDoc means the number
                                    // could not be obtained, and the save stops.
                                    if (((BlDocumento)cbComprobante.SelectedItem).Automatico != "S")
                                    {
                                        // VERIFICAR QUE NO SE AGREGE UN NRO QUE TODAVIA NO SE ACTUALIZADO EN LA BD


                                        string nroNuevo = GetNroActualizadoDoc();
                                        if (nroNuevo == "")
                                        {
                                            return;

                                        }
                                        // When the numbers differ, the user must agree to take the
                                        // new number. The new number is then fetched a second time
                                        // into textNro, and an empty result there also stops the
                                        // save.
                                        if (nroNuevo != textNro.Text)
                                        {
                                            if (!MensajesBox.MensajeConfirmacion("El Nro del Documento seleccionado ha cambiado, puede que ya halla sido utilizado por " +
                                                                                 "otro usuario, \nDesea registrar la venta con un nro Actualizado??"))
                                            {
                                                // se iba registrar otro documento con el mismo nro que se utilizo en otra venta, se cancela la operacion
                                                return;
                                            }
                                            // el nro del documento a cambiado le cargamos el nro actualizado
                                            textNro.Text = GetNroActualizadoDoc();

                                            if (textNro.Text == "")
                                            {
                                                //se retorna la funcion
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Automatic documents keep the typed number, padded with
                                        // leading zeros to the width RNroCerosNroDoc. This padded
                                        // value is what both the sale and the movement store.
                                        textNro.Text = CnUtil.addCeros(textNro.Text.Trim(), BlConfiguracion.RNroCerosNroDoc);
                                    }
                                    #endregion

                                    // Each grid row becomes one BlDetalleVenta. Cells read with +
                                    // "" become an empty string when null, and an empty PCOMPRA is
                                    // stored as 0. Every other numeric cell goes through Parse, so
                                    // an empty or non-numeric value there throws and ends up in
                                    // the outer catch.
                                    arrayDetalleVenta = new List<BlDetalleVenta>();

                                    //Para saber si tiene bonificíon
                                    bool bonificacion = false;

                                    //Llenar array con detalle de venta
                                    for (int i = 0; i < dataGridLista.Rows.Count; i++)
                                    {
                                        BlDetalleVenta objDetalleVenta =
                                            new BlDetalleVenta
                                            {
                                                CodigoProducto = dataGridLista.Rows[i].Cells["CODIGO"].Value + "",
                                                Cantidad = double.Parse(dataGridLista.Rows[i].Cells["CANTIDAD"].Value.ToString()),
                                                PVenta = double.Parse(dataGridLista.Rows[i].Cells["PVENTA"].Value.ToString()),
                                                DescuentoAplicado = double.Parse(dataGridLista.Rows[i].Cells["Descuento"].Value.ToString()),
                                                PCompra = dataGridLista.Rows[i].Cells["PCOMPRA"].Value.ToString() == "" ? 0 :
                                                double.Parse(dataGridLista.Rows[i].Cells["PCOMPRA"].Value.ToString()),
                                                IdEntrada = 0,
                                                DescripDetalle = dataGridLista.Rows[i].Cells["DESCRIPCION"].Value.ToString(),
                                                IdGraduacion = int.Parse(dataGridLista.Rows[i].Cells["IDGRADUACION"].Value.ToString()),
                                                TipoVision = dataGridLista.Rows[i].Cells["TIPOVISION"].Value.ToString(),
                                                PvLunaDer = double.Parse(dataGridLista.Rows[i].Cells["LUNADER"].Value.ToString()),
                                                PvLunaIzq = double.Parse(dataGridLista.Rows[i].Cells["LUNAIZQ"].Value.ToString()),
                                                Altura = dataGridLista.Rows[i].Cells["ALTURA"].Value + "",
                                                EsLuna = dataGridLista.Rows[i].Cells["ESLUNA"].Value + "",
                                                EnKardex = dataGridLista.Rows[i].Cells["ENKARDEX"].Value + "",
                                                ObservaDscto = dataGridLista.Rows[i].Cells["OBSERVADETA"].Value + "",
                                                PVentaInicial = double.Parse(dataGridLista.Rows[i].Cells["PVINICIAL"].Value + ""),
                                                IdPromocion = int.Parse(dataGridLista.Rows[i].Cells["ColIdPromo"].Value.ToString()),
                                                Comision = double.Parse(dataGridLista.Rows[i].Cells["COMI"].Value + ""),
                                                descuento_porcentaje = Convert.ToBoolean(dataGridLista.Rows[i].Cells["TIPODESCUENTO"].Value),
                                                bonificacion = Convert.ToBoolean(dataGridLista.Rows[i].Cells["BONIFICACION"].Value),

                                            };
                                        arrayDetalleVenta.Add(objDetalleVenta);
                                        // The sale-level bonificacion flag is true as soon as any
                                        // single row is marked BONIFICACION, and it stays true.
                                        if (Convert.ToBoolean(dataGridLista.Rows[i].Cells["BONIFICACION"].Value))
                                        {
                                            bonificacion = true;
                                        }
                                    }
                                    // CodigoVenta starts empty, and the code is read back from
                                    // this same object after registration. AlContado comes from
                                    // the payment condition's name containing "CONTADO". When no
                                    // instalment or instalment-days item is selected
                                    // (SelectedIndex -1), 0 is stored. FechaEntrega joins the date
                                    // text and the time text into one string before it is parsed.
                                    BlVenta objVenta =
                                        new BlVenta
                                        {
                                            CodigoVenta = "",
                                            Estado = FlagEstado.Habilitado,
                                            FechaRegistro = DateTime.Today,
                                            CodigoAlmacen = BlConfiguracion.CCodigoAlmacen,
                                            AlContado = ((BlCondicionPago)cbCondicionPago.SelectedItem).NombreCondPago.Contains("CONTADO") ? FlagLogico.SI : FlagLogico.NO,
                                            FechaOperacion = dtFecha.Value,
                                            EstadoPago = FlagEstadoPago.Pendiente,
                                            IdCliente = vIdCliente,
                                            CodDocumento = ((BlDocumento)cbComprobante.SelectedItem).CodDocumento,
                                            NroDoc = textNro.Text,
                                            Observacion = textObserva.Text,
                                            Periodo = BlConfiguracion.CPeriodo,
                                            PorModificar = FlagLogico.NO,
                                            Regularizar = (BlConfiguracion.GRegularizar) ? FlagLogico.SI : FlagLogico.NO,
                                            SerieDoc = textSerie.Text,
                                            DespachoAlmacen = FlagLogico.SI,
                                            TipoVenta = FlagTipoVenta.VentaDirecta,
                                            IdCajaChica = BlConfiguracion.CIdCajaChica,
                                            IdCotizacion = 0, //para saber si es de una cotizacion
                                            Acuenta = 0,
                                            IdContactoCliente = 0,
                                            CodEstablecimiento = BlConfiguracion.CCodigoAlmacen,
                                            FechaVencimiento = dtVencimiento.Value,
                                            IdVendedor = ((BlEmpleado)cbVendedor.SelectedItem).IdEmpleado,
                                            Dscto = double.Parse(textDsctoTotal.Text),
                                            VentaLuna = FlagLogico.SI,
                                            DescripcionDoc = textDescVenta.Text.Trim(),
                                            CodEstadoEntrega = checkEntregado.Checked ? BlConfiguracion.RCodEstadoEntregaEntre : BlConfiguracion.RCodEstadoEntregaPend,
                                            FechaEntrega = DateTime.Parse(dtFechaEntrega.Text + " " + dtHora.Text),
                                            Total = double.Parse(textTotalFinal.Text),
                                            ObservaDscto = textObservaDscto.Text,
                                            TipoDscto = vTipoDscto,

                                            IdGraduacion = vIdGraduacion,
                                            IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                                            IdProveedor = ((BlProveedor)cboLaboratorio.SelectedItem).IdProveedor,

                                            condicion_pago = ((BlCondicionPago)cbCondicionPago.SelectedItem).IdCondPago,
                                            cuotas = cbCuotas.SelectedIndex == -1 ? 0 : ((BlCuotas)cbCuotas.SelectedItem).id_cuotas,
                                            dias_cuotas = cbDiasCuotas.SelectedIndex == -1 ? 0 : ((BlDiasCuotas)cbDiasCuotas.SelectedItem).id_dias_cuotas,

                                            bonificacion = bonificacion,

                                        };

                                    // venta is a second reference to the same object, not a copy,
                                    // so the code set during registration is visible through
                                    // venta.
                                    BlVenta venta = objVenta;

                                    //MOVIMIENTO
                                    BlMovimiento objMovimiento =
                                        new BlMovimiento
                                        {
                                            CodAlmacenOriDest = "",
                                            CodigoAlmacen = BlConfiguracion.CCodigoAlmacen,
                                            CodigoMovimiento = "",
                                            EncargadoEntrega = BlConfiguracion.CResponsable,
                                            Estado = FlagEstado.Habilitado,
                                            EstadoMovimiento = FlagEstadoMovimiento.Listo,
                                            FechaModificacion = DateTime.Today,
                                            FechaOperacion = DateTime.Now,
                                            FechaRegistro = DateTime.Today,
                                            CodDocumento = ((BlDocumento)cbComprobante.SelectedItem).CodDocumento,
                                            IdEmpleado = 0,
                                            NroDoc = textNro.Text,
                                            SerieDoc = textSerie.Text,
                                            Observacion = "",
                                            Responsable = BlConfiguracion.CResponsable,
                                            TipoMovimiento = FlagTipoMovimiento.Salida,
                                            IdCausaMovimiento = BlConfiguracion.RIdCausaMVenta,
                                            CodigoVenta = "",
                                        };


                                    // A bonus sale with a final total of 0 has nothing to collect,
                                    // so it is forced to option 3 (send to cash) and no options
                                    // dialog is shown.
                                    if (bonificacion && Convert.ToDouble(textTotalFinal.Text) == 0)
                                    {
                                        opcionesFormulario = 3;
                                    }


                                    // If opcionesFormulario is not already 3, a cash sale asks the
                                    // user through FormOpcionesVenta, and any other payment
                                    // condition goes to option 3. The field keeps its value
                                    // between calls, so a 3 set earlier, for example by
                                    // validarVenta, skips this whole block.
                                    if (opcionesFormulario != 3)
                                    {
                                        if(((BlCondicionPago)cbCondicionPago.SelectedItem).NombreCondPago.Contains("CONTADO"))
                                        {
                                            FormOpcionesVenta form = new FormOpcionesVenta();
                                            form.ShowDialog();
                                            opcionesFormulario = form.opcion;
                                            // Closing the dialog without choosing 1, 2 or 3
                                            // cancels the save. Nothing has been registered yet at
                                            // this point.
                                            if (opcionesFormulario != 1 && opcionesFormulario != 2 && opcionesFormulario != 3)
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            opcionesFormulario = 3;
                                        }
                                    }

                                    // The wait form stays up through registration, and every
                                    // branch below, including the catch, calls ClearWait before
                                    // any further dialog is shown.
                                    WaitFormRalnevex.Wait();
                                    // A non-zero return means the sale, its detail lines and the
                                    // movement were registered, and the sale now has its code. On
                                    // 0 the user sees MessageErrorConnection.
                                    if (venta.RegistrarVentaDirectaLenteMultiple(arrayDetalleVenta, objMovimiento, BlConfiguracion.GGeneraOrdenCompraEnVenta) != 0)
                                    {
                                        // Lens entries and laboratory orders are written only
                                        // after the sale exists, because both need
                                        // venta.CodigoVenta.
                                        this.guardarLentesVentas(venta.CodigoVenta);
                                        for (int i = 0; i < arrayDetalleVenta.Count; i++)
                                        {
                                            // For each detail line flagged EsLuna "S", the
                                            // laboratory order of this sale is updated with the
                                            // supplier selected in cboLaboratorio. The same sale
                                            // code and supplier are sent for every such line.
                                            if (arrayDetalleVenta[i].EsLuna.Equals("S"))
                                            {
                                                BlOrdenCompra objOrdenCompra = new BlOrdenCompra();
                                                int verifica = objOrdenCompra.updateOrdenCompraLaboratorio(venta.CodigoVenta, ((BlProveedor)cboLaboratorio.SelectedItem).IdProveedor);

                                            }
                                        }


                                        // The three options share printing, invoicing, clearing
                                        // and closing. They differ only in payment: 1 collects the
                                        // whole amount through CobroRapidoVentaYCobrarTodo, 2 uses
                                        // CobroRapidoVenta, and 3 collects nothing here. Payment
                                        // in options 1 and 2 depends on rbAlContado, not on the
                                        // payment-condition combo.
                                        if (opcionesFormulario == 1) // si se da click en guardar e imprimir
                                        {
                                            WaitFormRalnevex.ClearWait();

                                            // vCodigoVenta keeps the new sale's code on the form
                                            // after the sale object goes out of scope.
                                            vCodigoVenta = venta.CodigoVenta;

                                            // si tiene seleccionado pago al contado pagar de cuenta
                                            if (rbAlContado.Checked)
                                            {
                                                // The second argument is a readable reference made
                                                // of the document code, series and number, for
                                                // example "FA : 001-000123". The final total is
                                                // passed both as the amount owed and as the amount
                                                // paid.
                                                ClassFormGeneric.CobroRapidoVentaYCobrarTodo(venta.CodigoVenta,
                                                    venta.CodDocumento + " : " + venta.SerieDoc + "-" + venta.NroDoc, textTotalFinal.Text,
                                                    textTotalFinal.Text, BlConfiguracion.CIdSimboloMonedaDefecto);
                                            }


                                            //Imprimir Comprobante
                                            mandarImprimirVenta(venta);

                                            // When GFactVtaNextDirecta is on, FacturarVta runs
                                            // right after printing, with the sale's document data
                                            // and the bonus flag.
                                            if (BlConfiguracion.GFactVtaNextDirecta)
                                            {
                                                FacturarVta(venta.CodDocumento, venta.NroDoc, venta.SerieDoc,
                                                    venta.DescripcionDoc, venta.CodigoVenta, bonificacion);
                                            }

                                            // The form is cleared and then closed, so each
                                            // successful save ends the form.
                                            this.limpiar();
                                            this.Close();
                                        }
                                        else if (opcionesFormulario == 2) //si se da click en solo guardar
                                        {
                                            WaitFormRalnevex.ClearWait();

                                            vCodigoVenta = venta.CodigoVenta;

                                            // si tiene seleccionado pago al contado pagar de cuenta
                                            if (rbAlContado.Checked)
                                            {
                                                ClassFormGeneric.CobroRapidoVenta(venta.CodigoVenta,
                                                    venta.CodDocumento + " : " + venta.SerieDoc + "-" + venta.NroDoc, textTotalFinal.Text,
                                                    textTotalFinal.Text, BlConfiguracion.CIdSimboloMonedaDefecto);
                                            }

                                            //Imprimir Comprobante
                                            mandarImprimirVenta(venta);

                                            if (BlConfiguracion.GFactVtaNextDirecta)
                                            {
                                                FacturarVta(venta.CodDocumento, venta.NroDoc, venta.SerieDoc, venta.DescripcionDoc, venta.CodigoVenta, bonificacion);
                                            }

                                            this.limpiar();
                                            this.Close();
                                        }
                                        else if (opcionesFormulario == 3) // si se ha dado click en enviar a caja
                                        {
                                            WaitFormRalnevex.ClearWait();

                                            vCodigoVenta = venta.CodigoVenta;

                                            mandarImprimirVenta(venta);

                                            if (BlConfiguracion.GFactVtaNextDirecta)
                                            {
                                                FacturarVta(venta.CodDocumento, venta.NroDoc, venta.SerieDoc, venta.DescripcionDoc, venta.CodigoVenta, bonificacion);
                                            }

                                            this.limpiar();
                                            this.Close();
                                        }
                                        else
                                        {
                                            // Any other value of opcionesFormulario ends here
                                            // after the sale is already registered, without
                                            // printing or closing the form.
                                            MessageBox.Show("Error Opciones de formulario");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        WaitFormRalnevex.ClearWait();
                                        MensajesBox.MensajeAdvertencia(
                                            "Error en el registro de la venta " + venta.MessageErrorConnection);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("El documento Garantia debe tener Total de venta 0 ↓");
                    }
                }
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Prints the receipt only if the user confirms. ImprimirVenta is given the sale code, so
        /// the sale must already be registered.
        /// </summary>
        private void mandarImprimirVenta(BlVenta venta)
        {
            if (MensajesBox.MensajeConfirmacion("Desea Imprimir el Comprobante?"))
            {
                ImprimirVenta(venta.CodigoVenta);
            }
        }



        /// <summary>
        /// Enter (character 13) moves focus to the price only when the quantity parses and is
        /// greater than 0. Otherwise focus stays put so the quantity can be corrected.
        /// </summary>
        private void textCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (Util.ConvertToDouble(textCantidad.Text))
                {
                    if (double.Parse(textCantidad.Text) > 0)
                    {
                        textPVenta.Focus(); // El del precio                        
                    }
                }
            }
        }

        /// <summary>
        /// Any change to the quantity, price or line discount reruns ChangedResultPrecios, so the
        /// line total always matches these three boxes.
        /// </summary>
        private void textCantidad_TextChanged(object sender, EventArgs e)
        {

            ChangedResultPrecios();
        }

        /// <summary>
        /// The lens quantity, lens discount and lens amount boxes all share CalculoImporteLente, so
        /// a change to any one of them recalculates the lens amount.
        /// </summary>
        private void textCantLente_TextChanged(object sender, EventArgs e)
        {
            CalculoImporteLente();
        }

        /// <summary>
        /// On Enter, looks up the typed code and fills the line-entry fields. Blank input is
        /// ignored.
        /// </summary>
        private void textCodProducto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (textCodProducto.Text.Trim() != "")
                    {

                        BlProducto objProducto = new BlProducto();
                        // GCodProdCodeBar decides whether the typed text is matched as the product
                        // code or as the sub-code. Only one of the two is set on the query object.
                        if (BlConfiguracion.GCodProdCodeBar)
                        {
                            objProducto.CodigoProducto = textCodProducto.Text.Trim();
                        }
                        else
                        {
                            objProducto.SubCodigo = textCodProducto.Text.Trim();
                        }
                        DataTable dt = objProducto.GetProductoCodeBar();

                        // A null table means the query itself failed, so the connection error is
                        // shown and the fields stay as they were. A table with no rows makes
                        // Rows[0] throw, which the catch below reports.
                        if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + objProducto.MessageErrorConnection))
                        {
                            // si hay error en la conexion se sale
                            return;
                        }

                        // These fields keep data the grid line will need later: the real product
                        // code, whether it is tracked in the kardex, and the purchase price. They
                        // are set here because the visible boxes can be edited afterwards.
                        vCodeProdSelect = dt.Rows[0]["CODIGO"] + "";

                        textStock.Text = dt.Rows[0]["STOCK"] + "";
                        // Setting the price text fires textPVenta_TextChanged, which recalculates
                        // the line. vPVentaInicialSelect is then copied from it, so it holds the
                        // price as loaded, before any edit by the user.
                        textPVenta.Text = dt.Rows[0]["PVENTA"] + "";
                        textProducto.Text = dt.Rows[0]["DESCRIPCION"] + "";

                        vEnKardex = dt.Rows[0]["EnKardex"] + "";

                        vPVentaInicialSelect = textPVenta.Text;
                        vPCompraSelect = dt.Rows[0]["UPCompra"] + "";

                        // The promotion label is hidden first, so a product looked up earlier
                        // cannot leave its promotion showing. It is shown again only when
                        // promotions are enabled and this product has one.
                        lbPromocion.Visible = false;

                        if (BlConfiguracion.GTrabajarConPromos && (dt.Rows[0]["Promo"] + "") != "")
                        {
                            lbPromocion.Visible = true;

                            // A promo value that starts with "%" is shown as it is, as a
                            // percentage. Otherwise its first and last characters are removed and
                            // the middle is shown as a money amount; for example, a five-character
                            // value shows its three middle characters.
                            if ((dt.Rows[0]["Promo"] + "").Substring(0, 1) == "%")
                            {
                                lbPromocion.Text = "Producto en Promoción : " + dt.Rows[0]["Promo"] + " de Dscto";
                            }
                            else
                            {
                                lbPromocion.Text = "Producto en Promoción : S/. " + (dt.Rows[0]["Promo"] + "").Substring(1, (dt.Rows[0]["Promo"] + "").Length - 2) + " de Dscto";
                            }
                        }


                        textCantidad.Focus(); // El del producto

                    }
                }
                catch (Exception ex)
                {
                    MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Enter on the discount adds the line through AgregarProducto, but only when the discount
        /// parses as a number.
        /// </summary>
        private void textDcto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (Util.ConvertToDouble(textDscto.Text))
                {
                    AgregarProducto();
                }
            }
        }

        private void textDcto_TextChanged(object sender, EventArgs e)
        {
            ChangedResultPrecios();
        }

        private void textDsctoLente_TextChanged(object sender, EventArgs e)
        {
            CalculoImporteLente();
        }

        /// <summary>
        /// Recalculates the final total from the subtotal and the overall discount. With vTipoDscto
        /// "%", a total of 200 and a discount of 10 give 200 × (1 − 10/100) = 180. With any other
        /// type the discount is an amount, so 200 − 10 = 190.
        /// </summary>
        private void textDsctoTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (vTipoDscto == "%")
                {
                    textTotalFinal.Text = (double.Parse(textTotal.Text) * (1 - double.Parse(textDsctoTotal.Text) / 100)) + "";
                }
                else
                {
                    textTotalFinal.Text = (double.Parse(textTotal.Text) - double.Parse(textDsctoTotal.Text)) + "";
                }
            }
            catch (Exception)
            {

            }
        }

        private void textImporteLente_TextChanged(object sender, EventArgs e)
        {
            CalculoImporteLente();
        }

        /// <summary>
        /// Enter on a valid price goes to the discount box when it is enabled. When it is disabled
        /// there is nothing more to enter, so the line is added right away.
        /// </summary>
        private void textPVenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (Util.ConvertToDouble(textPVenta.Text))
                {
                    if (textDscto.Enabled)
                    {
                        textDscto.Focus();
                    }
                    else
                    {
                        AgregarProducto();
                    }

                }
            }
        }

        private void textPVenta_TextChanged(object sender, EventArgs e)
        {

            ChangedResultPrecios();
        }

        /// <summary>
        /// Runs the pre-save checks in order and returns false at the first one that fails, after
        /// its message is shown. It is called inside SaveVentaLente's try, so a total that does not
        /// parse ends up in that catch.
        /// </summary>
        private bool validarDatos()
        {
            //VALIDAR  SI NO TIENE CAJA PARA EFECUUTAR LAS VENTAS DIRECTAS
            if (MensajesBox.MensajeValidacion(BlConfiguracion.CIdCajaBanco == 0, "Este usuario no tiene asignada una caja para efectuar este tipo de ventas"))
            {
                return false;
            }


            if (MensajesBox.MensajeValidacion(BlConfiguracion.CAlmacenPermiteVenta == FlagLogico.NO,
                "El almacén seleccionado actualmente no permite despachar ventas"))
            {
                return false;
            }
            if (MensajesBox.MensajeValidacion(cbComprobante.SelectedIndex == -1, "Seleccione el Tipo de Comprobante"))
            {
                return false;
            }
            // This overload is read as a comparison: the check fails when the trimmed date text
            // equals the empty string.
            if (MensajesBox.MensajeValidacion(dtFecha.Text.Trim(), "", "Ingrese el(a) FechaOperacion"))
            {
                return false;
            }
            if (MensajesBox.MensajeValidacion(cbVendedor.SelectedIndex == -1,
                                              "Seleccione el vendedor al que le pertenece la venta"))
            {
                return false;
            }
            // A sale total of 0 is rejected unless GPermiteVentasCero allows zero-value sales.
            if (MensajesBox.MensajeValidacion(((double.Parse(textTotal.Text) == 0) && !BlConfiguracion.GPermiteVentasCero),
                                              "El total de la Venta debe ser mayor que cero"))
            {
                return false;
            }
            // Compares the grid's row count with 0, so a sale with no lines is rejected.
            if (MensajesBox.MensajeValidacion(dataGridLista.Rows.Count, 0, "La lista de productos esta vacía"))
            {
                return false;
            }

            // When discount notes are required, a note is needed if the overall discount is not 0
            // or if IsExisteDsctoDeta reports a line-level discount. With both discounts at 0, no
            // note is asked for.
            if (BlConfiguracion.GPedirObservaDscto)
            {
                if (((double.Parse(textDsctoTotal.Text) != 0) && textObservaDscto.Text.Trim() == ""))
                {
                    if (MensajesBox.MensajeValidacion(true, "Ingrese una Observación del Descuento"))
                    {
                        return false;
                    }
                }
                else if ((textObservaDscto.Text.Trim() == "") && IsExisteDsctoDeta())
                {
                    if (MensajesBox.MensajeValidacion(true, "Ingrese una Observación del Descuento"))
                    {
                        return false;
                    }
                }
            }
            // The two lens checks work in opposite directions and each has its own setting.
            // GValidaIsVentaLuna requires a graduation when any lens line is present, and
            // GValidaIsVentaConLuna requires a lens line when a graduation is selected.
            if (BlConfiguracion.GValidaIsVentaLuna)
            {
                if (MensajesBox.MensajeValidacion(ExisteLuna() && vIdGraduacion == 0, "La venta presenta lunas, búsque y seleccione la graduación"))
                {
                    return false;
                }
            }

            if (BlConfiguracion.GValidaIsVentaConLuna)
            {
                if (MensajesBox.MensajeValidacion(vIdGraduacion != 0 && !ExisteLuna(), "La venta Contiene una Graduación seleccionada pero no ha agregado el material de la luna a la venta"))
                {
                    return false;
                }
            }


            return true;

        }

    }

}
