/*
 * Drives a sales form for optical lenses: it fills combo boxes and a grouped lens list from
 * business-layer tables, tracks the chosen customer and their latest eyeglass prescription, and
 * recomputes line amounts and grid totals as the user edits. Loaders turn each DataTable row into
 * a new business object added to a control, and most then select the first entry, which fires that
 * control's SelectedIndexChanged handler. Form fields such as vIdCliente, vCodeProdSelect,
 * vTextoLejos and vTextoCerca hold the state shared between handlers. ObtenerUltimaGraduacion must
 * fill vTextoLejos and vTextoCerca before the distance radio buttons can build textMedida. Most
 * handlers catch exceptions and show them through MensajesBox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BusinessLayer;
using System.Drawing;
using TelneVex.FormMaster;
using Ralnevex;
using Ralnevex.Dialogos;

using Ralnevex.UtilForm;

namespace TelneVex.Gestion
{
    public partial class FormVentaLuna : FormMasterForm
    {


        /// <summary>
        /// A bonus and a percentage discount exclude each other here: while the bonus box is
        /// checked, the percentage option cannot be toggled.
        /// </summary>
        private void chkBonificacion_CheckedChanged(object sender, EventArgs e)
        {
            chkDescuentoPorcentaje.Enabled = !chkBonificacion.Checked;
        }

        /// <summary>
        /// Rebuilds the instalment combo from scratch on each call. On a failed query it warns and
        /// leaves the combo empty. Each row becomes its own BlCuotas, so the combo shows whatever
        /// text that type gives when listed.
        /// </summary>
        private void LoadCuotas()
        {
            cbCuotas.Items.Clear();
            cbCuotas.Text = "";
            BlCuotas cuotas = new BlCuotas();
            DataTable dt = cuotas.GetAllCuotas();
            // A null table means the query failed, and MessageErrorConnection on the same instance
            // holds the reason.
            if (dt == null)
                MensajesBox.MensajeAdvertencia("Error en la conexión : " + cuotas.MessageErrorConnection);
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A new instance per row is needed because the combo keeps references; reusing
                    // one object would make every entry point to the last row.
                    cuotas = new BlCuotas();
                    // Concatenating with "" turns DBNull into an empty string, which int.Parse
                    // rejects with FormatException, so a null id is not skipped silently.
                    cuotas.id_cuotas = int.Parse(dt.Rows[i]["id_cuotas"] + "");
                    cuotas.descripcion = dt.Rows[i]["descripcion"] + "";
                    cbCuotas.Items.Add(cuotas);
                }
                // With an empty table, setting index 0 on the empty combo throws
                // ArgumentOutOfRangeException to the caller.
                cbCuotas.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works like LoadCuotas for the instalment-day options: clear, query, one BlDiasCuotas per
        /// row, then select the first. The same empty-table and null-id edge cases apply.
        /// </summary>
        private void LoadDiasCuotas()
        {
            cbDiasCuotas.Items.Clear();
            cbDiasCuotas.Text = "";
            BlDiasCuotas dias = new BlDiasCuotas();
            DataTable dt = dias.GetAllDiasCuotas();
            if (dt == null)
                MensajesBox.MensajeAdvertencia("Error en la conexión : " + dias.MessageErrorConnection);
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dias = new BlDiasCuotas();
                    dias.id_dias_cuotas = int.Parse(dt.Rows[i]["id_dias_cuotas"] + "");
                    dias.descripcion = dt.Rows[i]["descripcion"] + "";
                    cbDiasCuotas.Items.Add(dias);
                }
                cbDiasCuotas.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works like LoadCuotas for payment conditions. Selecting index 0 at the end fires
        /// cbCondicionPago_SelectedIndexChanged, which enables or disables the credit controls for
        /// the first condition.
        /// </summary>
        private void LoadCondicionPago()
        {
            cbCondicionPago.Items.Clear();
            cbCondicionPago.Text = "";
            BlCondicionPago datos = new BlCondicionPago();
            DataTable dt = datos.GetAllCondicionPago();
            if (dt == null)
                MensajesBox.MensajeAdvertencia("Error en la conexión : " + datos.MessageErrorConnection);
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    datos = new BlCondicionPago();
                    datos.IdCondPago = int.Parse(dt.Rows[i]["IdCondPago"] + "");
                    datos.NombreCondPago = dt.Rows[i]["NombreCondPago"] + "";
                    cbCondicionPago.Items.Add(datos);
                }
                cbCondicionPago.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Switches the form between credit and non-credit mode based on the selected payment
        /// condition's name. A null SelectedItem makes the cast throw NullReferenceException, which
        /// is caught and shown.
        /// </summary>
        private void cbCondicionPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The match is a case-sensitive substring test, so "VENTA CREDITO" counts as
                // credit but "Credito" does not.
                if (((BlCondicionPago)cbCondicionPago.SelectedItem).NombreCondPago.Contains("CREDITO"))
                {
                    dtVencimiento.Checked = true;
                    dtVencimiento.Enabled = true;
                    dtVencimiento.Value = BlConfiguracion.CFechaActual;
                    cbCuotas.Enabled = true;
                    cbDiasCuotas.Enabled = true;
                    // Index 0 assumes the instalment combos were loaded; if they are empty this
                    // throws and the catch below reports it.
                    cbCuotas.SelectedIndex = 0;
                    cbDiasCuotas.SelectedIndex =  0;
                }
                else
                {
                    dtVencimiento.Checked = false;
                    dtVencimiento.Enabled = false;
                    // Selections are cleared before the combos are disabled so a non-credit sale
                    // keeps no instalment choice.
                    cbCuotas.SelectedIndex = -1;
                    cbDiasCuotas.SelectedIndex = -1;
                    cbCuotas.Enabled = false;
                    cbDiasCuotas.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Computes the net line amount from unit price, quantity and discount and writes it to
        /// textImporte with two decimals. Example, percentage mode: price 10, quantity 3, discount
        /// 10 gives 30 − 3 = 27, shown as "27.00". Fixed mode with discount 5 gives 30 − 5 =
        /// "25.00". Parsing uses the current culture. Empty or non-numeric text, or a fractional
        /// quantity, throws FormatException to the caller.
        /// </summary>
        private void calcularMontos()
        {
            double cMontoImporte = 0;
            double cMontoDscto = 0;
            cMontoImporte = (Convert.ToDouble(textPVenta.Text) * Convert.ToInt32(textCantidad.Text));
            if (chkDescuentoPorcentaje.Checked)
                cMontoDscto = cMontoImporte - ((cMontoImporte) * (Convert.ToDouble(textDscto.Text) / 100));
            else
                cMontoDscto = cMontoImporte - Convert.ToDouble(textDscto.Text);
            // N2 adds group separators, so a large result such as 1234.5 shows as "1,234.50" under
            // a culture that uses commas.
            textImporte.Text = cMontoDscto.ToString("N2");

        }

        /// <summary>
        /// Relabels both discount captions and then recomputes every dependent figure, because the
        /// same discount number now means something different. The product amount is computed
        /// first, then the lens amount, then the price results. Parse errors from partly edited
        /// fields are caught and shown.
        /// </summary>
        private void chkDescuentoPorcentaje_CheckedChanged(object sender, EventArgs e)
        {
            lbDscto.Text = chkDescuentoPorcentaje.Checked ? "%Dscto" : "Dscto";
            lbDsctoLente.Text= chkDescuentoPorcentaje.Checked ? "%Dscto" : "Dscto";
            try
            {
                calcularMontos();
                CalculoImporteLente();
                ChangedResultPrecios();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }
       
        /// <summary>
        /// Recomputes grid totals when Return is pressed on a row whose CANTIDAD is positive.
        /// </summary>
        private void DataGridLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridLista.CurrentRow == null)
                return;
            DataGridViewCell cellC = dataGridLista.CurrentRow.Cells["CANTIDAD"];
            foreach (DataGridViewRow row in dataGridLista.Rows)
            {
                // The test reads the current row's cell on every pass, not the looped row, so when
                // it holds it runs CalcularNrosTotal once per grid row.
                if (Convert.ToInt32(cellC.Value) >0)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        CalcularNrosTotal();
                    }
                }
            }
        }

        /// <summary>
        /// Fills the laboratory combo with suppliers and selects the first. That selection fires
        /// cboLaboratorio_SelectedIndexChanged, which loads that supplier's lenses. The returned
        /// table is used without a null check, and an empty table makes index 0 throw.
        /// </summary>
        private void getProveedor()
        {
            BlProveedor loBlProveedor = new BlProveedor();
            DataTable DtLaboratorio = loBlProveedor.getAllProveedor();
            for (int i = 0; i < DtLaboratorio.Rows.Count; i++)
            {
                BlProveedor Datos = new BlProveedor();
                Datos.IdProveedor = Convert.ToInt32(DtLaboratorio.Rows[i]["IdProveedor"].ToString());
                Datos.RazonSocial = DtLaboratorio.Rows[i]["RazonSocial"].ToString();
                cboLaboratorio.Items.Add(Datos);
            }
            cboLaboratorio.SelectedIndex = 0;
        }
        /// <summary>
        /// Reloads the lens list for the chosen supplier. Any exception from LoadLentes is
        /// discarded without a message.
        /// </summary>
        private void cboLaboratorio_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadLentes();
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Opens the customer editor prefilled from the database for the current customer. If the
        /// user saved changes, it copies the id, name and DNI back into the sale.
        /// </summary>
        private void bModificarcliente_Click(object sender, EventArgs e)
        {
            try
            {
                // Id 1 is treated as "no customer chosen yet", so the default customer cannot be
                // edited from here.
                if (vIdCliente != 1)
                {
                    BlCliente datos = new BlCliente();
                    datos.IdCliente = vIdCliente;
                    // Rows[0] below assumes the lookup found the customer. A missing row throws
                    // IndexOutOfRangeException, which the catch reports.
                    DataTable dt = datos.getCliente();

                    FormCliente frmCliente = new FormCliente(datos.IdCliente);
                    frmCliente.GetSetNombres = dt.Rows[0]["Nombres"].ToString();
                    frmCliente.GetSetDireccion = dt.Rows[0]["Direccion"].ToString();
                    frmCliente.GetSetRuc = dt.Rows[0]["Ruc"].ToString();
                    frmCliente.GetSetDni = dt.Rows[0]["Dni"].ToString();
                    frmCliente.GetSetEstado = dt.Rows[0]["Estado"].ToString();
                    frmCliente.GetSetTipo = dt.Rows[0]["Tipo"].ToString();
                    frmCliente.GetSetFechaNacimiento = dt.Rows[0]["FechaNacimiento"].ToString();
                    frmCliente.GetSetEmail = dt.Rows[0]["Email"].ToString();
                    frmCliente.GetSetNombreComercial = dt.Rows[0]["NombreComercial"].ToString();
                    frmCliente.GetSetIdDepartamento = dt.Rows[0]["IdDepartamento"].ToString();
                    frmCliente.GetSetIdProvincia = dt.Rows[0]["IdProvincia"].ToString();
                    frmCliente.GetSetTelefono = dt.Rows[0]["Telefono"].ToString();
                    frmCliente.GetSetIdDistrito = dt.Rows[0]["IdDistrito"].ToString();
                    frmCliente.GetSetOcupacion = dt.Rows[0]["Ocupacion"].ToString();
                    frmCliente.StartPosition = FormStartPosition.CenterParent;

                    // ShowDialog blocks until the editor closes, so ExisteCambios is read only
                    // after the user finishes.
                    frmCliente.ShowDialog();

                    if (frmCliente.ExisteCambios == true)
                    {
                        vIdCliente = frmCliente.GetSetIdCliente;
                        textCliente.Text = frmCliente.GetSetNombres;
                        // The DNI, not the RUC, goes into the RUC/DNI box.
                        textRucDni.Text = frmCliente.GetSetDni;
                    }
                }
                else
                    MessageBox.Show("No a seleccionado aun cliente");
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void textCliente_MouseLeave(object sender, EventArgs e)
        {
            // Shows the search hint for the customer box. The numeric arguments are passed through
            // to cargarMensajes unchanged.
            cargarMensajes("Precione para buscar un cliente", 257, 51, 100, 1);
        }

        private void bNuevoCliente_MouseLeave(object sender, EventArgs e)
        {
            cargarMensajes("Precione para crear un cliente", 257, 51, 100, 2);
        }

        private void textCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }



        /// <summary>
        /// Returns true as soon as any grid row has a non-zero Descuento, and false for an empty
        /// grid. A blank or non-numeric cell makes double.Parse throw.
        /// </summary>
        private bool IsExisteDsctoDeta()
        {
            for (int i = 0; i < dataGridLista.Rows.Count; i++)
            {
                if (double.Parse(dataGridLista.Rows[i].Cells["Descuento"].Value + "") != 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the index of the first grid row whose CODIGO matches exactly (ordinal,
        /// case-sensitive), or −1 if none does. A row with a null CODIGO value throws
        /// NullReferenceException.
        /// </summary>
        private int IsRepetido(string CodeProducto)
        {
            for (int i = 0; i < dataGridLista.Rows.Count; i++)
            {
                if (dataGridLista.Rows[i].Cells["CODIGO"].Value.ToString() == CodeProducto)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Same search as IsRepetido but on the DESCRIPCION column, returning the first match or
        /// −1.
        /// </summary>
        private int IsRepetidoDescrip(string Descrip)
        {
            for (int i = 0; i < dataGridLista.Rows.Count; i++)
            {
                if (dataGridLista.Rows[i].Cells["DESCRIPCION"].Value.ToString() == Descrip)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Lets the user pick a promotion for the selected product and copies its discount into
        /// textDscto and the promotion label. It does nothing unless a product code has been
        /// chosen.
        /// </summary>
        private void lbPromocion_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MensajesBox.MensajeValidacion(vCodeProdSelect == "", "Debe buscar y seleccionar el producto"))
                {
                    FormLoadSelectGeneric frm = new FormLoadSelectGeneric();
                    frm.StartPosition = FormStartPosition.CenterParent;

                    var blPromocion = new BlPromocion
                    {
                        CodigoAlmacen = BlConfiguracion.CCodigoAlmacen,
                        CodigoProducto = vCodeProdSelect
                    };

                    var blProImpl = blPromocion;
                    var dt = blProImpl.GetPromocionesProducto();

                    // The block runs only when the warning call returns false, which is how the
                    // code treats a non-null table.
                    if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blProImpl.MessageErrorConnection))
                    {
                        frm.LoadDatos(dt);
                        frm.ShowDialog();
                        if (frm.Aceptar)
                        {
                            // The promotion id is kept so it can travel with the line when the
                            // product is added.
                            vIdPromoSelect = frm.SelDatoCell("IdPromocion");

                            if (frm.SelDatoCell("TipoDescuento") == "%")
                            {
                                // For percentage promotions the first character of DSCTO is
                                // dropped before the number goes into the discount box, while the
                                // label shows the full value.
                                textDscto.Text = frm.SelDatoCell("DSCTO").Substring(1, frm.SelDatoCell("DSCTO").Length - 1);
                                lbPromocion.Text = "Producto en Promoción : " + frm.SelDatoCell("DSCTO") + " de Dscto";
                            }
                            else
                            {
                                textDscto.Text =frm.SelDatoCell("DSCTO");
                                // The label text comes from row 0's Promo column, not from the row
                                // the user chose, with its first and last characters removed.
                                lbPromocion.Text = "Producto en Promoción : S/. " + (dt.Rows[0]["Promo"] + "").Substring(1, (dt.Rows[0]["Promo"] + "").Length - 2) + " de Dscto";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Resets the whole sale to a new, empty state: default customer, first voucher type, empty
        /// grid, zeroed totals and counters, no prescription, and cleared lens and product inputs.
        /// </summary>
        private void limpiar()
        {
            vCodigoVenta = "";
            rbAlContado.Checked = true;
            dtFecha.Text = "";
            textCliente.Text = BlConfiguracion.GClienteEventual;
            vIdCliente = BlConfiguracion.RIdClientePorDefecto;

            if (cbComprobante.Items.Count > 0)
                cbComprobante.SelectedIndex = 0;
            else
                cbComprobante.SelectedIndex = -1;

            // Clearing the grid directly does not touch ArrayVentaLunas, so any lens lines stored
            // there stay unless removed elsewhere.
            dataGridLista.Rows.Clear();
            textTotal.Text = "0.00";
            lbRegistros.Text = "Registros : 0";
            lbProductos.Text = "Productos : 0";

            vIdGraduacion = 0;
            vEnKardex = FlagLogico.SI;


            LimpiarAddLente();
            LimpiarAgregar();

            // The distance radios are hidden after LimpiarAddLente because unchecking lens items
            // there fires listaLente_ItemChecked, which may make them visible again.
            rbCerca.Visible = false;
            rbLejos.Visible = false;
            rbIntermedia.Visible = false;
        }
     
        /// <summary>
        /// Clears the lens input area. Unchecking the distance radios fires their handlers, which
        /// rebuild textMedida from what remains checked; with none checked it becomes "".
        /// </summary>
        private void LimpiarAddLente()
        {
            textSeleccion.Text = "";
            LimpiarSelectListaLentes();
            rbCerca.Checked = false;
            rbLejos.Checked = false;
            checkLunaD.Checked = true;
            checkLunaI.Checked = true;
            rbIntermedia.Checked = false;
            textDescripDetLente.Text = "";
            textCantLente.Text = "1";
            textPVLente.Text = "0";
            textDsctoLente.Text = "0";
            checkDescripDetLuna.Checked = false;
            textAltura.Text = "";
        }
        /// <summary>
        /// Clears the product input area and the product state it carries (selected code, initial
        /// price, promotion id, original price), so a later add cannot reuse values from the
        /// previous product.
        /// </summary>
        private void LimpiarAgregar()
        {
            textCantidad.Text = "1";
            textPVenta.Text = "0.00";
            textDscto.Text = "0.00";
            textStock.Text = "0";
            textProducto.Text = "";
            vCodeProdSelect = "";
            textObservaDscto.Text = "";
            vPVentaInicialSelect = "0";
            lbPromocion.Visible = false;
            textCodProducto.Text = "";
            vIdPromoSelect = "0";
            pventaoriginalprod = "0.00";
        }
        /// <summary>
        /// Rebuilds textMedida from the three distance radios. Example: Lejos and Cerca checked,
        /// Intermedia not, gives "LEJOS : CERCA " followed by vTextoLejos. Intermedia alone gives
        /// "INTERMEDIA " followed by vTextoCerca. None checked gives "". Combined cases always
        /// append vTextoLejos. The same expression appears in rbCerca_CheckedChanged, so the two
        /// must be changed together.
        /// </summary>
        private void rbIntermedia_CheckedChanged(object sender, EventArgs e)
        {
            textMedida.Text = rbLejos.Checked && rbCerca.Checked && rbIntermedia.Checked == false ? ("LEJOS : CERCA " + vTextoLejos) : rbLejos.Checked && rbIntermedia.Checked && rbCerca.Checked == false ? ("LEJOS : INTERMEDIA " + vTextoLejos) : rbCerca.Checked && rbIntermedia.Checked && rbLejos.Checked == false ? ("CERCA : INTERMEDIA " + vTextoLejos) : (rbLejos.Checked && rbCerca.Checked && rbIntermedia.Checked) ? ("LEJOS: CERCA : INTERMEDIA " + vTextoLejos) :rbIntermedia.Checked ? ("INTERMEDIA " + vTextoCerca) : rbLejos.Checked ? ("LEJOS " + vTextoLejos) : rbCerca.Checked ? ("CERCA " + vTextoCerca) : "";
        }

        /// <summary>
        /// Unchecks every lens item. Each change raises listaLente_ItemChecked, which recolours the
        /// item and rebuilds textSeleccion.
        /// </summary>
        private void LimpiarSelectListaLentes()
        {
            for (int i = 0; i < listaLente.Items.Count; i++)
            {
                listaLente.Items[i].Checked = false;
            }
        }
        /// <summary>
        /// Makes lens items behave like one choice per group, colours checked items, shows or hides
        /// the distance radios from the item's vision flag, and rebuilds the selection summary.
        /// _PrimeraVez suppresses all of this, so nothing runs while it is true.
        /// </summary>
        private void listaLente_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!_PrimeraVez)
            {

                if (e.Item.Checked)
                {
                    e.Item.BackColor = Color.MediumSpringGreen;
                    e.Item.SubItems[1].BackColor = Color.MediumSpringGreen;

                    for (int i = 0; i < listaLente.Items.Count; i++)
                    {
                        if (e.Item.Group.Name == listaLente.Items[i].Group.Name)
                        {
                            if (listaLente.Items[i].Name != e.Item.Name)
                            {
                                // Unchecking a sibling fires this handler again for that item,
                                // which paints it white and rebuilds textSeleccion.
                                listaLente.Items[i].Checked = false;
                            }
                        }
                    }
                }
                else
                {
                    e.Item.BackColor = Color.White;
                    e.Item.SubItems[1].BackColor = Color.White;
                }

                // SubItems[1].Name holds the VisionMultiple value set in LoadLentes. SI hides and
                // clears the distance radios, NO shows them, and any other value leaves them as
                // they are.
                if (e.Item.SubItems[1].Name == FlagLogico.SI)
                {
                    rbCerca.Checked = false;
                    rbLejos.Checked = false;
                    rbCerca.Visible = false;
                    rbLejos.Visible = false;
                    rbIntermedia.Checked = false;
                    rbIntermedia.Visible = false;
                }

                else if (e.Item.SubItems[1].Name == FlagLogico.NO)
                {
                    rbCerca.Visible = true;
                    rbIntermedia.Visible = true;
                    rbLejos.Visible = true;
                }


                // The summary is rebuilt from every checked item in list order. Example: items "A"
                // and "B" checked gives "/ A/ B".
                textSeleccion.Text = "";
                for (int i = 0; i < listaLente.Items.Count; i++)
                {
                    if (listaLente.Items[i].Checked == true)
                    {
                        textSeleccion.Text = textSeleccion.Text + "/ " + listaLente.Items[i].Text;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the lens list for the laboratory selected in cboLaboratorio, grouping items by the
        /// Codigo column with TipoLente as the group header. A null SelectedItem makes the cast
        /// throw.
        /// </summary>
        public void LoadLentes()
        {
            BlLente loLente = new BlLente();
            vDTLentes = loLente.sp_listar_lente_venta(((BlProveedor)cboLaboratorio.SelectedItem).IdProveedor);

            if (!MensajesBox.MensajeAdvertencia(vDTLentes == null, "Error de conexión de red, al obtener los tipos de Lentes : " + loLente.MessageErrorConnection))
            {
                listaLente.Items.Clear();
                ListViewGroup groupOrd = null;
                String codGrupo = "";

                for (int i = 0; i < vDTLentes.Rows.Count; i++)
                {
                    ListViewItem item = new ListViewItem()
                    {
                        Name = vDTLentes.Rows[i]["IdLente"] + "",
                        Text = vDTLentes.Rows[i]["Descripcion"].ToString()
                    };
                    item.SubItems.Add(vDTLentes.Rows[i]["Abreviatura"] + "");



                    // A new group starts whenever Codigo differs from the previous row, so rows
                    // must arrive sorted by Codigo. A code that reappears later produces a second
                    // group with the same name.
                    if (codGrupo != vDTLentes.Rows[i]["Codigo"] + "")
                    {
                        codGrupo = vDTLentes.Rows[i]["Codigo"] + "";
                        groupOrd = new ListViewGroup(codGrupo, vDTLentes.Rows[i]["TipoLente"] + "")
                        {
                            Name = codGrupo
                        };
                        listaLente.Groups.Add(groupOrd);

                    }

                    item.Group = groupOrd;
                    listaLente.Items.Add(item);
                    // The flag is stored on the subitem after the item is added;
                    // listaLente_ItemChecked reads it from there.
                    item.SubItems[1].Name = vDTLentes.Rows[i]["VisionMultiple"] + "";

                }
            }
        }

        /// <summary>
        /// Fills the salesperson combo and preselects the employee whose id equals
        /// BlConfiguracion.CIdPersonal. Both sides are compared as strings.
        /// </summary>
        private void LoadVendedores()
        {
            cbVendedor.Items.Clear();
            cbVendedor.Text = "";
            BlEmpleado datos = new BlEmpleado();
            DataTable dt = datos.getAllVendedores();
            if (dt == null)
                MensajesBox.MensajeAdvertencia("Error en la conexión : " + datos.MessageErrorConnection);
            else
            {
                int cPos = -1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    datos = new BlEmpleado();
                    datos.IdEmpleado = int.Parse(dt.Rows[i]["IdEmpleado"] + "");
                    datos.Nombres = dt.Rows[i]["Nombres"] + "";
                    datos.Apellidos = dt.Rows[i]["Apellidos"] + "";
                    cbVendedor.Items.Add(datos);
                    if (dt.Rows[i]["IdEmpleado"] + "" == BlConfiguracion.CIdPersonal + "")
                        cPos = i;
                }
                // If no employee matches, cPos stays −1 and the combo shows no selection.
                cbVendedor.SelectedIndex = cPos;
            }
        }



        /// <summary>
        /// Loads a prescription for the customer, the latest when pIdGraduacion is 0 and that exact
        /// one otherwise, then fills the label, date and distance texts. It builds vTextoLejos and
        /// vTextoCerca, which the radio handlers read later.
        /// </summary>
        private void ObtenerUltimaGraduacion(int pIdPaciente, int pIdGraduacion)
        {
            BlClienteGraduacion blProG = new BlClienteGraduacion();
            blProG.IdCliente = pIdPaciente;
            blProG.IdGraduacion = pIdGraduacion;


            var economiaImpl = blProG;
            var dtproveedor = pIdGraduacion == 0 ? economiaImpl.GetUltimaGraduacionPorCliente() : economiaImpl.GetGraduacion();

            if (!MensajesBox.MensajeAdvertencia(dtproveedor == null, "Error de conexión de red, al obtener la Ultima Graduación del Cliente : " + economiaImpl.MessageErrorConnection))
            {

                textPaciente.Text = textCliente.Text;

                // No rows means the customer has no prescription: the label shows a red "SIN
                // MEDIDA" and both distance texts are emptied.
                if (dtproveedor.Rows.Count == 0)
                {
                    vIdGraduacion = 0;
                    LbGrad.Text = "SIN MEDIDA";
                    LbGrad.ForeColor = Color.White;
                    LbGrad.BackColor = Color.Red;

                    vTextoLejos = "";
                    vTextoCerca = "";
                    textMedida.Text = "SIN MEDIDA";

                    textFecha.Text = "";
                }
                else
                {
                    vIdGraduacion = int.Parse(dtproveedor.Rows[0]["IdGraduacion"].ToString());
                    textFecha.Text = dtproveedor.Rows[0]["Fecha"].ToString();
                    if (vIdGraduacion == 0)
                    {
                        LbGrad.Text = "SIN MEDIDA";
                        LbGrad.ForeColor = Color.White;
                        LbGrad.BackColor = Color.Red;
                    }
                    else
                    {
                        LbGrad.Text = vIdGraduacion + "";
                        LbGrad.ForeColor = Color.Black;
                        LbGrad.BackColor = Color.Yellow;
                    }


                    // Each measurement is passed with its caption through GetTextVacio and then
                    // GetTextoSepara, and the results are concatenated in fixed order into one
                    // line for distance vision.
                    vTextoLejos= GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EsfericoOdLejos"].ToString(), "ESF_OD:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["CilindroOdLejos"].ToString(), "CIL_OD:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EsfericoOiLejos"].ToString(), "ESF_OI:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["CilindroOiLejos"].ToString(), "CIL_OI:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EjeOdLejos"].ToString(), "EJE_OD:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EjeOiLejos"].ToString(), "EJE_OI:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["AvOdLejos"].ToString(), "AV_OD:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["AvOiLejos"].ToString(), "AV_OI:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["PupilarLejos"].ToString(), "DIPUPI:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["PrismaOdLejos"].ToString(), "PRIS_OD:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["PrismaOiLejos"].ToString(), "PRIS_OI:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["AdicionOdLejos"].ToString(), "ADD_OD:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["AdicionOiLejos"].ToString(), "ADD_OI:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["NasoPupiOdLejos"].ToString(), "NASPUPI_OD:")) +
           GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["NasoPupiOiLejos"].ToString(), "NASPUPI_OI:"));

                    // The near-vision line uses the same pattern but has no addition (ADD) fields.
                    vTextoCerca= GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EsfericoOdCerca"].ToString(), "ESF_OD:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["CilindroOdCerca"].ToString(), "CIL_OD:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EsfericoOiCerca"].ToString(), "ESF_OI:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["CilindroOiCerca"].ToString(), "CIL_OI:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EjeOdCerca"].ToString(), "EJE_OD:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["EjeOiCerca"].ToString(), "EJE_OI:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["AvOdCerca"].ToString(), "AV_OD:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["AvOiCerca"].ToString(), "AV_OI:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["PupilarCerca"].ToString(), "DIPUPI:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["PrismaOdCerca"].ToString(), "PRIS_OD:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["PrismaOiCerca"].ToString(), "PRIS_OI:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["NasoPupiOdCerca"].ToString(), "NASPUPI_OD:")) +
                    GetTextoSepara(GetTextVacio(dtproveedor.Rows[0]["NasoPupiOiCerca"].ToString(), "NASPUPI_OI:"));

                    // With both texts present both are shown. With only near vision the Cerca
                    // radio is revealed. Otherwise the Lejos radio is shown, even when both texts
                    // are empty, which yields "LEJOS ".
                    if (vTextoCerca != "" && vTextoLejos != "")
                    {
                        textMedida.Text = "LEJOS " + vTextoLejos + " ; CERCA " + vTextoCerca;
                    }
                    else if (vTextoCerca != "")
                    {
                        rbCerca.Visible = true;
                        textMedida.Text = "CERCA " + vTextoCerca;
                    }
                    else
                    {
                        rbLejos.Visible = true;
                        textMedida.Text = "LEJOS " + vTextoLejos;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the sale to the default walk-in customer and clears the RUC/DNI box.
        /// </summary>
        private void QuitarCliente()
        {
            textCliente.Text = BlConfiguracion.GClienteEventual;
            vIdCliente = BlConfiguracion.RIdClientePorDefecto;
            textRucDni.Text = "";
        }

        /// <summary>
        /// After confirmation, removes the current grid row and recomputes totals.
        /// </summary>
        private void QuitarProducto()
        {
            try
            {
                var Repetido = new List<BlVentaLuna>();
                var idDeleteGridVenta = new List<int>();

                if (!MensajesBox.IsNullMensajeValidacion(dataGridLista.CurrentRow, "Debe Seleccionar un Producto de la Lista"))
                {
                    if (MensajesBox.MensajeConfirmacion("Desea quitar el producto de la lista"))
                    {
                        int index = dataGridLista.CurrentRow.Index;

                        // A blank first cell marks a line not yet saved, and every ArrayVentaLunas
                        // entry with idVentaLuna 0 is removed, not only the one for this row.
                        if (dataGridLista.Rows[index].Cells[0].Value.ToString() == "")
                            ArrayVentaLunas.RemoveAll(x => x.idVentaLuna == 0);

                        dataGridLista.Rows.RemoveAt(index);
                        
                        CalcularNrosTotal();
                    }
                }

            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Only enables the due date when credit is chosen; disabling it is left to
        /// rbAlContado_CheckedChanged.
        /// </summary>
        private void rbACredito_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbACredito.Checked)
                    dtVencimiento.Enabled = true;
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void rbAlContado_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The due date is unchecked on every change of this radio, including when it
                // becomes unchecked.
                dtVencimiento.Checked = false;
                if (rbAlContado.Checked)
                {
                    dtVencimiento.Enabled = false;
                    // A cash sale resets its due date to the configured current date.
                    dtVencimiento.Value = BlConfiguracion.CFechaActual;
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Same text rule as rbIntermedia_CheckedChanged, run when the Cerca radio changes.
        /// </summary>
        private void rbCerca_CheckedChanged(object sender, EventArgs e)
        {
            textMedida.Text = rbLejos.Checked && rbCerca.Checked && rbIntermedia.Checked == false ? ("LEJOS : CERCA " + vTextoLejos) : rbLejos.Checked && rbIntermedia.Checked && rbCerca.Checked == false ? ("LEJOS : INTERMEDIA " + vTextoLejos) : rbCerca.Checked && rbIntermedia.Checked && rbLejos.Checked == false ? ("CERCA : INTERMEDIA " + vTextoLejos) : (rbLejos.Checked && rbCerca.Checked && rbIntermedia.Checked) ? ("LEJOS: CERCA : INTERMEDIA " + vTextoLejos) : rbIntermedia.Checked ? ("INTERMEDIA " + vTextoCerca) : rbLejos.Checked ? ("LEJOS " + vTextoLejos) : rbCerca.Checked ? ("CERCA " + vTextoCerca) : "";
        }
    }
}
