/*
 * Runs a lens sale form: on load it fills the document, instalment, payment-condition and seller
 * lists, then resets the form. Picking a client stores its id and fetches that client's last
 * prescription. Lens lines are built from a catalog search for each eye, and product lines come
 * from the warehouse or are typed in. Both kinds are written as positional rows into
 * dataGridLista, and the totals are then recomputed. Catalog lenses picked by a search wait in
 * vLunasSelect until their line is added, then move to ArrayVentaLunas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex;
using Ralnevex.Dialogos;
using Ralnevex.UtilForm;
using TelneVex.FormMaster;
using TelneVex.Gestion.Venta.Lunas;
using TelneVex.Ventas;

namespace TelneVex.Gestion
{
    /* Venta de lentes: cliente y su última graduación, lunas del laboratorio, montura y productos, pago, entrega e impresión */
    public partial class FormVentaLuna : FormMasterForm
    {
        /// <summary>
        /// Gains the catalog lenses of every lens line added; buttonAgregarLente_Click appends
        /// vLunasSelect here and then starts a new empty list.
        /// </summary>
        private List<BlVentaLuna> ArrayVentaLunas = new List<BlVentaLuna>();
        private List<BlVentaLuna> vLunasSelect = new List<BlVentaLuna>(); // lunas del catálogo elegidas para la próxima línea de lentes
        /// <summary>
        /// Right (OD) and left (OI) lens prices from the last search, reset to 0 when a search is
        /// cancelled or a lens line is added.
        /// </summary>
        private double vPrecioOD, vPrecioOI;
        private int opcionesFormulario = 0;
        private string vTextoLejos = "";
        private string vTextoCerca = "";
        private DataTable vDTLentes;
        private int vIdGraduacion = 0;
        /// <summary>
        /// Starts as the configured default client until SetCliente replaces it.
        /// </summary>
        private int vIdCliente = BlConfiguracion.RIdClientePorDefecto;
        private string vCodigoVenta = "";
        /// <summary>
        /// Empty means no warehouse product is selected, and AgregarProducto then refuses the add
        /// in warehouse mode.
        /// </summary>
        private string vCodeProdSelect = "";
        private string vEnKardex = FlagLogico.SI;
        private string vIdPromoSelect = "0";
        private string vPVentaInicialSelect = "0";
        private string vPCompraSelect = "0";
        private string pventaoriginalprod = "0.00";
        /// <summary>
        /// "%" when configuration sets discounts as percentages, otherwise "F".
        /// </summary>
        private string vTipoDscto = BlConfiguracion.GDsctosEnPorcentaje ? "%" : "F";
        /// <summary>
        /// Stays true for the whole of Load.
        /// </summary>
        private bool _PrimeraVez = true;

        public FormVentaLuna()
        {
            InitializeComponent();
        }

        private void FormVentaLuna_Load(object sender, EventArgs e)
        {
            try
            {
                // Concatenating with "" turns each cell, DBNull included, into a string before it
                // is stored on the combo item.
                foreach (DataRow r in new BlDocumento().GetDocumentosVenta(BlConfiguracion.CCodigoAlmacen).Rows)
                    cbComprobante.Items.Add(new BlDocumento { CodDocumento = r["CodDocumento"] + "", NombreDocumento = r["NombreDocumento"] + "",
                        SerieActual = r["SerieActual"] + "", Automatico = r["Automatico"] + "" });
                LoadCuotas();
                LoadDiasCuotas();
                LoadCondicionPago();
                LoadVendedores();
                limpiar();
                getProveedor();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
            // Placed after the try/catch so the flag clears even when loading fails.
            _PrimeraVez = false;
        }

        private void cbComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            textNro.Text = GetNroActualizadoDoc();
        }

        private void BuscarCliente()
        {
            FormBuscarClientes2 frm = new FormBuscarClientes2(true) { StartPosition = FormStartPosition.CenterParent };
            frm.ShowDialog();
            // Only a confirmed pick changes the client; the RUC is used when non-empty, else the
            // DNI, and int.Parse throws on a non-numeric id.
            if (frm.Seleccionado)
                SetCliente(int.Parse(frm.SelIdCliente), frm.SelNombres, frm.SelRuc != "" ? frm.SelRuc : frm.SelDni);
        }

        private void bNuevoCliente_Click(object sender, EventArgs e)
        {
            FormCliente frm = new FormCliente(0) { StartPosition = FormStartPosition.CenterParent };
            frm.ShowDialog();
            if (frm.ExisteCambios)
                SetCliente(frm.GetSetIdCliente, frm.GetSetNombres, frm.GetSetDni);
        }

        private void SetCliente(int idCliente, string nombres, string documento)
        {
            // The id is stored first because ObtenerUltimaGraduacion is called with it, with 0 as
            // the second argument.
            vIdCliente = idCliente;
            textCliente.Text = nombres;
            textRucDni.Text = documento;
            ObtenerUltimaGraduacion(vIdCliente, 0);
        }

        private void buttonQuitarCliente_Click(object sender, EventArgs e)
        {
            QuitarCliente();
        }

        private void cargarMensajes(string texto, int x, int y, int ancho, int tipo)
        {
            // Shows the text at (x, y) relative to the form for 1500 ms.
            toolTip.Show(texto, this, x, y, 1500);
        }

        private void buttonBuscarProd_Click(object sender, EventArgs e)
        {
            BlProducto objProducto = new BlProducto();
            DataTable dt = objProducto.fillProductosForDocuments(textCodProducto.Text.Trim(), 0, BlConfiguracion.CCodigoAlmacen);
            // A null table is reported as a connection error and the search stops.
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + objProducto.MessageErrorConnection))
                return;
            FormLoadSelectGeneric frm = new FormLoadSelectGeneric { StartPosition = FormStartPosition.CenterParent };
            frm.LoadDatos(dt);
            frm.ShowDialog();
            if (frm.Aceptar)
            {
                textCodProducto.Text = frm.SelDatoCell("CodigoProducto");
                // Sends a simulated Enter (char 13) so the chosen code is loaded by the same path
                // as typing it and pressing Enter.
                textCodProducto_KeyPress(textCodProducto, new KeyPressEventArgs((char)13));
            }
        }

        private void buttonAgregar_Click(object sender, EventArgs e)
        {
            AgregarProducto();
        }

        /// <summary>Agrega a la lista el producto del almacén buscado o el personalizado, con su descuento (monto o %)</summary>
        private void AgregarProducto()
        {
            try
            {
                string codigo = rbProdAlmacen.Checked ? vCodeProdSelect : "";
                // In warehouse mode a selected code is required; in custom mode the code is always
                // "" so a non-empty description is required.
                if (MensajesBox.MensajeValidacion(codigo == "" && (rbProdAlmacen.Checked || textProducto.Text.Trim() == ""), "Debe buscar y seleccionar el producto"))
                    return;
                double cantidad = double.Parse(textCantidad.Text), importe = cantidad * double.Parse(textPVenta.Text);
                // Example: quantity 2 at 50 gives importe 100; a 10 in percent mode gives a
                // discount of 10, in amount mode also 10, and the row's unit price becomes (100 -
                // 10) / 2 = 45.
                double dscto = chkDescuentoPorcentaje.Checked ? importe * double.Parse(textDscto.Text) / 100 : double.Parse(textDscto.Text);
                // Short-circuit order: the duplicate check runs only after the discount check
                // passes, by code for warehouse items and by description for custom ones.
                if (MensajesBox.MensajeValidacion(dscto > importe, "El descuento no puede ser mayor que el importe")
                    || MensajesBox.MensajeValidacion((codigo != "" ? IsRepetido(codigo) : IsRepetidoDescrip(textProducto.Text.Trim())) != -1,
                        "El producto ya se encuentra en la lista"))
                    return;
                // Values follow the 19 designer columns in order; PVENTA holds the net unit price,
                // ESLUNA is NO, and custom items get NO for ENKARDEX and their typed price as
                // PVINICIAL.
                dataGridLista.Rows.Add(codigo, textProducto.Text.Trim(), cantidad, (importe - dscto) / cantidad, dscto, codigo != "" ? vPCompraSelect : "",
                    0, "", 0, 0, "", FlagLogico.NO, codigo != "" ? vEnKardex : FlagLogico.NO, textObservaDscto.Text,
                    codigo != "" ? vPVentaInicialSelect : textPVenta.Text, vIdPromoSelect, 0, chkDescuentoPorcentaje.Checked, chkBonificacion.Checked);
                CalcularNrosTotal();
                LimpiarAgregar();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>Busca en el catálogo de lunas la del ojo derecho y la del izquierdo (las marcadas) para la graduación del cliente</summary>
        private void buttonBuscarLuna_Click(object sender, EventArgs e)
        {
            DataTable dtGraduacion = new BlClienteGraduacion { IdGraduacion = vIdGraduacion }.GetGraduacion();
            // Clears the previous pick first so lenses from an earlier search never carry into
            // this one.
            vLunasSelect = new List<BlVentaLuna>();
            vPrecioOD = vPrecioOI = 0;
            string descripcion = "";
            // Eye 1 is right (OD) and 2 is left (OI); an eye whose checkbox is off is skipped.
            for (int ojo = 1; ojo <= 2; ojo++)
            {
                if (!(ojo == 1 ? checkLunaD : checkLunaI).Checked)
                    continue;
                // Near-only vision (Cerca checked, Lejos not) sends 2; every other combination
                // sends 1.
                FormBuscarLunas frm = new FormBuscarLunas { vOjo = ojo, vMedidas = rbCerca.Checked && !rbLejos.Checked ? 2 : 1, dtGraduacion = dtGraduacion };
                frm.ShowDialog();
                // Cancelling either eye's dialog discards both eyes' picks and prices.
                if (!frm.seleccionado)
                {
                    vLunasSelect = new List<BlVentaLuna>();
                    vPrecioOD = vPrecioOI = 0;
                    descripcion = "";
                    break;
                }
                if (ojo == 1) vPrecioOD = frm.precioSeleccionado; else vPrecioOI = frm.precioSeleccionado;
                vLunasSelect.Add(new BlVentaLuna { idLuna = frm.idSeleccionado, cantidad = 1, precio = (decimal)frm.precioSeleccionado });
                descripcion += (ojo == 1 ? "OD: " : " OI: ") + frm.descripcionSeleccionado;
            }
            textDescripDetLente.Text = descripcion.Trim();
            // Example: OD 120 and OI 85.5 show "205.50"; with only OD checked it shows "120.00".
            textPVLente.Text = (vPrecioOD + vPrecioOI).ToString("0.00");
        }

        /// <summary>Agrega a la lista la línea de lentes: tipos de lente elegidos, lunas, visión, medida y precio</summary>
        private void buttonAgregarLente_Click(object sender, EventArgs e)
        {
            try
            {
                double cantidad = double.Parse(textCantLente.Text), precio = double.Parse(textPVLente.Text), importe = cantidad * precio;
                double dscto = DsctoLente(importe);
                // Either checked lens types or a lens detail is enough to add the line.
                if (MensajesBox.MensajeValidacion(textSeleccion.Text == "" && textDescripDetLente.Text.Trim() == "", "Seleccione los tipos de lente o las lunas")
                    || MensajesBox.MensajeValidacion(dscto > importe, "El descuento no puede ser mayor que el importe"))
                    return;
                // Joins the checked vision options, e.g. Lejos plus Intermedia gives "LEJOS
                // INTERMEDIA".
                string vision = ((rbLejos.Checked ? "LEJOS " : "") + (rbCerca.Checked ? "CERCA " : "") + (rbIntermedia.Checked ? "INTERMEDIA" : "")).Trim();
                // Trim('/', ' ') strips separators at the ends of the lens-type text; the
                // prescription is appended only when checkDescripDetLuna is checked.
                string descripcion = ("LUNAS " + textSeleccion.Text.Trim('/', ' ') + " " + textDescripDetLente.Text.Trim()
                    + (checkDescripDetLuna.Checked ? " " + textMedida.Text : "")).Trim();
                // Lens rows carry the prescription id, ESLUNA SI, ENKARDEX NO and the undiscounted
                // price as PVINICIAL; an eye's price is 0 when its checkbox is off.
                dataGridLista.Rows.Add("", descripcion, cantidad, (importe - dscto) / cantidad, dscto, "", vIdGraduacion, vision,
                    checkLunaD.Checked ? vPrecioOD : 0, checkLunaI.Checked ? vPrecioOI : 0, textAltura.Text, FlagLogico.SI, FlagLogico.NO,
                    textObservaDscto.Text, precio, 0, 0, chkDescuentoPorcentaje.Checked, chkBonificacion.Checked);
                ArrayVentaLunas.AddRange(vLunasSelect);
                vLunasSelect = new List<BlVentaLuna>();
                vPrecioOD = vPrecioOI = 0;
                CalcularNrosTotal();
                LimpiarAddLente();
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
            }
        }

        private double DsctoLente(double importe)
        {
            // Uses the same percent checkbox as the product section, applied to the lens discount
            // box.
            return chkDescuentoPorcentaje.Checked ? importe * double.Parse(textDsctoLente.Text) / 100 : double.Parse(textDsctoLente.Text);
        }

        private void CalculoImporteLente()
        {
            try
            {
                double importe = double.Parse(textCantLente.Text) * double.Parse(textPVLente.Text);
                // Any parse failure, e.g. an empty box, falls to the catch and shows 0.00.
                textImporteLente.Text = (importe - DsctoLente(importe)).ToString("N2");
            }
            catch (Exception)
            {
                textImporteLente.Text = "0.00";
            }
        }

        private void ChangedResultPrecios()
        {
            try
            {
                calcularMontos();
            }
            catch (Exception)
            {
                textImporte.Text = "0.00";
            }
        }

        /// <summary>Total de la lista (las bonificaciones no se cobran), registros, productos y total final con el descuento</summary>
        private void CalcularNrosTotal()
        {
            // Bonus rows add to the product count but not to the total: 2 units at 45 plus 1 bonus
            // at 30 give total 90.00 and 3 products.
            double total = 0, productos = 0;
            foreach (DataGridViewRow row in dataGridLista.Rows)
            {
                productos += Convert.ToDouble(row.Cells["CANTIDAD"].Value);
                if (!Convert.ToBoolean(row.Cells["BONIFICACION"].Value))
                    total += Convert.ToDouble(row.Cells["CANTIDAD"].Value) * Convert.ToDouble(row.Cells["PVENTA"].Value);
            }
            textTotal.Text = total.ToString("0.00");
            lbRegistros.Text = "Registros : " + dataGridLista.Rows.Count;
            lbProductos.Text = "Productos : " + productos;
            // Calls the total-discount handler directly so the final total follows the new total.
            textDsctoTotal_TextChanged(textDsctoTotal, EventArgs.Empty);
        }

        private bool ExisteLuna()
        {
            // Returns true at the first row flagged as a lens.
            foreach (DataGridViewRow row in dataGridLista.Rows)
                if (row.Cells["ESLUNA"].Value + "" == FlagLogico.SI)
                    return true;
            return false;
        }

        private void buttonQuitar_Click(object sender, EventArgs e)
        {
            QuitarProducto();
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            SaveVentaLente();
        }

        private void FacturarVta(string codDocumento, string nroDoc, string serieDoc, string descripcionDoc, string codigoVenta, bool bonificacion)
        {
            // The selected payment condition is cast directly, so one must be selected; the whole
            // sale counts as a bonus only when that flag is set and the final total is exactly 0,
            // and a balance is due whenever cash is not checked.
            FormFacturar frm = new FormFacturar(true)
            {
                bonificacionTotal = bonificacion && double.Parse(textTotalFinal.Text) == 0,
                condicion_pago = ((BlCondicionPago)cbCondicionPago.SelectedItem).IdCondPago,
                vSaldo = !rbAlContado.Checked
            };
            // The shown description reads as name, series and number, e.g. "FACTURA F001-123".
            frm.SetDocumentoDesdeVta(codDocumento, nroDoc, serieDoc, descripcionDoc + " " + serieDoc + "-" + nroDoc);
            frm.CargarSetDatosDocumento();
            frm.ShowDialog();
        }
    }
}
