/*
 * Maintains products, listing them in the grid and editing one product at a time. Modificar
 * fetches the full product row into vProducto. Saving sends that row's columns the form does not
 * show back through Dato and Numero, so an update keeps them. Family, line and category are
 * chained combos; each choice reloads the next list. Saving first registers the typed model under
 * the chosen brand and uses the returned id. It then generates a code for new products before
 * inserting or updating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    /* Mantenimiento de productos: clasificación, marca y modelo, ubicación, unidad y precios */
    public partial class FormMantProducto : FormMasterMant
    {
        /// <summary>
        /// Full row of the product being edited, or null for a new product. It is the source of
        /// every value the form has no control for.
        /// </summary>
        private DataRow vProducto;

        public FormMantProducto()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        /// <summary>
        /// Sets display and value members before the data source so SelectedValue is already the
        /// int id once bound. A null table empties the combo.
        /// </summary>
        private static void Cargar(ComboBox combo, DataTable dt, string texto, string valor)
        {
            combo.DisplayMember = texto;
            combo.ValueMember = valor;
            combo.DataSource = dt;
        }

        private void FormMantProducto_Load(object sender, EventArgs e)
        {
            Cargar(cbFamilia, new BlFamilia().getAllFamilia(), "NombreFamilia", "IdFamilia");
            Cargar(cbMarca, new BlMarca().getAllMarca(), "NombreMarca", "IdMarca");
            Cargar(cbUbicacion, new BlUbicacion().getAllUbicacion(), "NombreUbicacion", "IdUbicacion");
            Cargar(cbUnidad, new BlTipoUnidadMedida().getAllTipoUnidadMedida(), "NombreTipoUM", "IdTipoUnidadMedida");
            Mostrar();
            Nuevo();
        }

        private void cbFamilia_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargar(cbLinea, cbFamilia.SelectedValue is int id ? new BlLinea { IdFamilia = id }.GetLineasPorfamilia() : null, "NombreLinea", "IdLinea");
            // Called directly so categories always follow the line list just loaded, including
            // when it was emptied.
            cbLinea_SelectedIndexChanged(sender, e);
        }

        private void cbLinea_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargar(cbCategoria, cbLinea.SelectedValue is int id ? new BlCategoria { IdLinea = id }.getCategoriasPorLinea() : null, "NombreCategoria", "IdCategoria");
        }

        public override void Mostrar()
        {
            BlProducto bl = new BlProducto { Estado = "", IdModelo = 0, SerieFabrica = "" };
            // The listing is filtered by the search text and by the configured
            // BlConfiguracion.CCodigoAlmacen.
            DataTable dt = bl.fillProducto(textBuscar.Text.Trim(), 0, BlConfiguracion.CCodigoAlmacen, 0);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            vProducto = null;
            textCodigo.Text = textSubCodigo.Text = textDescripcion.Text = textModelo.Text = "";
            numPVenta.Value = numPVentaMedio.Value = numPVentaMinimo.Value = numPCompra.Value = 0;
            chkHabilitado.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un producto de la lista")) return;
            // The grid row only identifies the product; the full record is read again so the
            // hidden columns are current.
            BlProducto bl = new BlProducto { CodigoProducto = dataGrid.CurrentRow.Cells["CodigoProducto"].Value + "" };
            DataTable dt = bl.getProducto();
            if (MensajesBox.MensajeAdvertencia(dt == null || dt.Rows.Count == 0, "No se pudo obtener el producto : " + bl.MessageErrorConnection)) return;
            vProducto = dt.Rows[0];
            textCodigo.Text = vProducto["CodigoProducto"] + "";
            textSubCodigo.Text = vProducto["SubCodigo"] + "";
            textDescripcion.Text = vProducto["Descripcion"] + "";
            textModelo.Text = vProducto["NombreModelo"] + "";
            // Family, line and category are set in this order, because each change reloads the
            // next combo's list before its value can be selected.
            cbFamilia.SelectedValue = vProducto["IdFamilia"];
            cbLinea.SelectedValue = vProducto["IdLinea"];
            cbCategoria.SelectedValue = vProducto["IdCategoria"];
            cbMarca.SelectedValue = vProducto["IdMarca"];
            cbUbicacion.SelectedValue = vProducto["IdUbicacion"];
            cbUnidad.SelectedValue = vProducto["IdTipoUnidadMedida"];
            // Null or empty price columns load as 0 through Numero.
            numPVenta.Value = Convert.ToDecimal(Numero("PVenta"));
            numPVentaMedio.Value = Convert.ToDecimal(Numero("PVentaMedio"));
            numPVentaMinimo.Value = Convert.ToDecimal(Numero("PVentaMinimo"));
            numPCompra.Value = Convert.ToDecimal(Numero("UltimoPCompra"));
            chkHabilitado.Checked = vProducto["Estado"] + "" == FlagEstado.Habilitado;
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un producto de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular el producto " + dataGrid.CurrentRow.Cells["Descripcion"].Value + "?")) return;
            Modificar();
            // If Modificar stopped early, vProducto is null or still holds an earlier product. The
            // loaded code then differs from the selected row's code and nothing is saved.
            if (Dato("CodigoProducto") != dataGrid.CurrentRow.Cells["CodigoProducto"].Value + "") return;
            chkHabilitado.Checked = false;
            btnGuardar_Click(this, EventArgs.Empty);
        }

        /* Dato del producto cargado que el formulario no muestra (vacío si es nuevo) */
        private string Dato(string columna)
        {
            // A DBNull column also yields "", since concatenating DBNull with a string gives an
            // empty string.
            return vProducto == null ? "" : vProducto[columna] + "";
        }

        private double Numero(string columna)
        {
            // Empty text maps to 0 before conversion. Example: with vProducto null,
            // Numero("Reorden") is 0, and a DBNull Comision is also 0.
            return Dato(columna) == "" ? 0 : Convert.ToDouble(vProducto[columna]);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textDescripcion.Text.Trim() == "", "Ingrese la descripción del producto")) return;

            BlImportar modelo = new BlImportar();
            // The model is registered from the typed text and the brand id (0 when none is
            // selected). An id of 0 stops the save.
            int idModelo = modelo.AddModeloImport(textModelo.Text, cbMarca.SelectedValue is int idMarca ? idMarca : 0);
            if (MensajesBox.MensajeAdvertencia(idModelo == 0, "No se pudo registrar el modelo : " + modelo.MessageErrorConnection)) return;
            // New products get a generated code and existing ones keep theirs. An empty code ends
            // the save without a message.
            string codigo = vProducto == null ? new ClaseGenerica().GetCodeGenerateProducto() : Dato("CodigoProducto");
            if (codigo == "") return;

            BlProducto bl = new BlProducto
            {
                CodigoProducto = codigo,
                SubCodigo = textSubCodigo.Text.Trim(),
                Descripcion = textDescripcion.Text.Trim(),
                IdCategoria = cbCategoria.SelectedValue is int idCategoria ? idCategoria : 0,
                IdModelo = idModelo,
                IdUbicacion = cbUbicacion.SelectedValue is int idUbicacion ? idUbicacion : 0,
                IdTipoUnidadMedida = cbUnidad.SelectedValue is int idUnidad ? idUnidad : 0,
                PVenta = (double)numPVenta.Value,
                PVentaMedio = (double)numPVentaMedio.Value,
                PVentaMinimo = (double)numPVentaMinimo.Value,
                UltimoPCompra = (double)numPCompra.Value,
                Estado = chkHabilitado.Checked ? FlagEstado.Habilitado : FlagEstado.Deshabilitado,
                PVentaAntes = Numero("PVenta"),
                CodigoFabrica = Dato("CodigoFabrica"),
                SerieFabrica = Dato("SerieFabrica"),
                Reorden = Numero("Reorden"),
                Caracteristicas = Dato("Caracteristicas"),
                IdEstadoProducto = (int)Numero("IdEstadoProducto"),
                IdMaterial = (int)Numero("IdMaterial"),
                IdTalla = (int)Numero("IdTalla"),
                Comision = Numero("Comision")
            };
            if (vProducto != null)
            {
                // These two flags are only copied when editing, so a new product keeps the values
                // BlProducto starts with.
                bl.EnKardex = Dato("EnKardex");
                bl.EsLuna = Dato("EsLuna");
            }
            // A null vProducto means insert; otherwise the update is keyed by the existing code.
            int resultado = vProducto == null ? bl.addProducto() : bl.updateProducto(codigo);
            if (resultado == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el producto : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Producto " + codigo + " guardado");
            Mostrar();
            Nuevo();
        }
    }
}
