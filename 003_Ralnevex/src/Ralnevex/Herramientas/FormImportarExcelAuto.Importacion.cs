/*
 * Reads a worksheet from an Excel workbook into the grid and fills the column-mapping combos from
 * its headers. It moves the user through a six-tab wizard, then imports each grid row as a
 * product, resolving or creating its brand, model, family, line, category, location, material,
 * unit and size. Afterwards it writes offline JSON snapshots of the products. The flow is
 * LLenarGrid, then LoadSetColumnasCombo, then ProcesarImportProductos. The import reads the mapped
 * column names held in fields such as _Marca and _SubCodigo. listaCode is shared state: it is
 * cleared when columns reload, grows by one entry per row accepted, and its count against the
 * grid's row count gates the step after tab4.
 */
using System;
using System.Collections.Generic;
using BusinessLayer;
using System.Windows.Forms;
using System.Data;
using Ralnevex.ClassLib;
using System.Linq;
using System.Data.OleDb;
using Ralnevex.UtilForm;
using Newtonsoft.Json;
using System.IO;
using Ralnevex.FormMaster;

namespace Ralnevex.Herramientas
{
    public partial class FormImportarExcelAuto : FormMasterForm
    {
        /// <summary>
        /// Binds the named sheet of the workbook at archivo to dataGrid through the ACE OLE DB
        /// provider, then rebuilds the mapping combos. The read runs only when MensajeValidacion
        /// returns false for the empty-sheet check.
        /// </summary>
        private void LLenarGrid(string archivo, string hoja)
        {
            // Unbinding first means a failed read leaves an empty grid rather than the previous
            // sheet's rows.
            dataGrid.DataSource = null;

            OleDbConnection cn = null;
            DataSet ds = null;
            OleDbDataAdapter da = null;
            // In the Excel OLE DB dialect a sheet is addressed as a table by its name plus a
            // trailing $ in brackets. For example, hoja "Productos" gives Select * from
            // [Productos$].
            string sql = "Select * from [" + hoja + "$]";
            // The path sits inside single quotes so folders with spaces still parse. With no HDR
            // setting the provider treats the first sheet row as column headers, which is what
            // lets LoadSetColumnasCombo match names like MARCA.
            string conStr = @"provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + archivo + "';Extended Properties=Excel 12.0;";            
            
            if (!MensajesBox.MensajeValidacion(string.IsNullOrEmpty(hoja), "No hay una hoja para leer")) {
                try {
                    /*Aqui se lee el excel */
                    cn = new OleDbConnection(conStr);
                    cn.Open();
                    da = new OleDbDataAdapter(sql, cn);
                    ds = new DataSet();
                    // The DataSet is new, so the table filled here, named after the sheet, is the
                    // only one and is the one taken as Tables[0].
                    da.Fill(ds, hoja);
                    dataGrid.DataSource = ds.Tables[0];
                    cn.Close();
                    // This has to run after DataSource is set, because it builds the combo lists
                    // from the grid columns that binding creates.
                    LoadSetColumnasCombo();
                }
                catch (Exception ex)
                {
                    // Any failure lands here, including a missing file, an unknown sheet or an
                    // absent provider. When that happens the grid stays unbound and the combos
                    // keep their previous contents.
                    MensajesBox.MensajeError("Error, Verificar el archivo o el nombre de la hoja :" + ex.Message);
                }
                finally
                {
                    // Closing again after the Close in the try is harmless for OleDbConnection,
                    // and this path also releases the connection when Open or Fill threw.
                    if (cn != null)
                    {
                        cn.Close();
                        cn.Dispose();
                    }
                    if (da != null) {
                        da.Dispose();
                    }
               }
            }
        }

        #region "Seeter and User methods cb almacen"

        /// <summary>
        /// Appends one BlItem per warehouse to cbAlmacenes without clearing it first, so each call
        /// adds the whole list again. Id takes CodigoAlmacen and Valor takes NombreAlmacen.
        /// Concatenating with "" turns DBNull cells into empty strings.
        /// </summary>
        private void LoadAlmacenes() {
            BlAlmacen blAlmacen = new BlAlmacen();
            DataTable dtAlmacenes = blAlmacen.getAllAlmacen();
            if(dtAlmacenes != null) {                
                for(int i = 0; i < dtAlmacenes.Rows.Count; i++) {                    
                    BlItem bl = new BlItem() {
                        Id = dtAlmacenes.Rows[i]["CodigoAlmacen"] + "",                        
                        Valor = dtAlmacenes.Rows[i]["NombreAlmacen"] + "",                        
                    };
                    cbAlmacenes.Items.Add(bl);
                }
            }
            else {
                // A null table from getAllAlmacen is taken as a connection failure, and the
                // business object's MessageErrorConnection explains it.
                MensajesBox.MensajeAdvertencia("Error en la conexión : " + blAlmacen.MessageErrorConnection);
            }
        }

        #endregion

        /// <summary>
        /// Gives each mapping combo the same list: "Seleccionar" at index 0, then every grid column
        /// name in grid order. Because of that, a combo index is always the column's Index plus 1.
        /// </summary>
        private void LoadSetColumnasCombo()
        {
            // Clearing first keeps the lists from accumulating when another sheet is loaded.
            cbCategoria.Items.Clear();
            cbDescripcion.Items.Clear();
            cbFamilia.Items.Clear();
            cbLinea.Items.Clear();
            cbMarca.Items.Clear();
            cbMaterial.Items.Clear();
            cbModelo.Items.Clear();
            cbPrecioCompra.Items.Clear();
            cbPrecioVenta.Items.Clear();
            cbPrecioDos.Items.Clear();
            cbStock.Items.Clear();
            cbTalla.Items.Clear();
            cbUbicacion.Items.Clear();
            cbUM.Items.Clear();
            cbSubCodigo.Items.Clear();
            cbCaracteristica.Items.Clear();
            cbPrecioMinimo.Items.Clear();
            cbPCompraAlm.Items.Clear();
            cbPVentaAlm.Items.Clear();
            cbPVentaMinAlm.Items.Clear();
            cbPVtaMedioAlm.Items.Clear();

            cbCategoria.Items.Add("Seleccionar");
            cbDescripcion.Items.Add("Seleccionar");
            cbFamilia.Items.Add("Seleccionar");
            cbLinea.Items.Add("Seleccionar");
            cbMarca.Items.Add("Seleccionar");
            cbMaterial.Items.Add("Seleccionar");
            cbModelo.Items.Add("Seleccionar");
            cbPrecioCompra.Items.Add("Seleccionar");
            cbPrecioVenta.Items.Add("Seleccionar");
            cbPrecioDos.Items.Add("Seleccionar");
            cbStock.Items.Add("Seleccionar");
            cbTalla.Items.Add("Seleccionar");
            cbUbicacion.Items.Add("Seleccionar");
            cbUM.Items.Add("Seleccionar");
            cbSubCodigo.Items.Add("Seleccionar");
            cbCaracteristica.Items.Add("Seleccionar");
            cbPrecioMinimo.Items.Add("Seleccionar");
            cbPCompraAlm.Items.Add("Seleccionar");
            cbPVentaAlm.Items.Add("Seleccionar");
            cbPVentaMinAlm.Items.Add("Seleccionar");
            cbPVtaMedioAlm.Items.Add("Seleccionar");

            for (int i = 0; i < dataGrid.Columns.Count; i++)
            {
                cbCategoria.Items.Add(dataGrid.Columns[i].Name);
                cbDescripcion.Items.Add(dataGrid.Columns[i].Name);
                cbFamilia.Items.Add(dataGrid.Columns[i].Name);
                cbLinea.Items.Add(dataGrid.Columns[i].Name);
                cbMarca.Items.Add(dataGrid.Columns[i].Name);
                cbMaterial.Items.Add(dataGrid.Columns[i].Name);
                cbModelo.Items.Add(dataGrid.Columns[i].Name);
                cbPrecioCompra.Items.Add(dataGrid.Columns[i].Name);
                cbPrecioVenta.Items.Add(dataGrid.Columns[i].Name);
                cbPrecioDos.Items.Add(dataGrid.Columns[i].Name);
                cbStock.Items.Add(dataGrid.Columns[i].Name);
                cbTalla.Items.Add(dataGrid.Columns[i].Name);
                cbUbicacion.Items.Add(dataGrid.Columns[i].Name);
                cbUM.Items.Add(dataGrid.Columns[i].Name);
                cbSubCodigo.Items.Add(dataGrid.Columns[i].Name);
                cbCaracteristica.Items.Add(dataGrid.Columns[i].Name);
                cbPrecioMinimo.Items.Add(dataGrid.Columns[i].Name);
                cbPCompraAlm.Items.Add(dataGrid.Columns[i].Name);
                cbPVentaAlm.Items.Add(dataGrid.Columns[i].Name);
                cbPVentaMinAlm.Items.Add(dataGrid.Columns[i].Name);
                cbPVtaMedioAlm.Items.Add(dataGrid.Columns[i].Name);
            }

            // A header lookup that finds nothing returns null and leaves the combo on
            // "Seleccionar". For example, if CATEGORIA is the grid's third column (Index 2),
            // cbCategoria gets index 3. Note that cbPrecioCompra and cbPrecioVenta match the
            // headers COMPRA and VENTA, not their own names.
            cbCategoria.SelectedIndex = dataGrid.Columns["CATEGORIA"] == null ? 0 : dataGrid.Columns["CATEGORIA"].Index + 1;
            cbDescripcion.SelectedIndex = dataGrid.Columns["DESCRIPCION"] == null ? 0 : dataGrid.Columns["DESCRIPCION"].Index + 1;
            cbFamilia.SelectedIndex = dataGrid.Columns["FAMILIA"] == null ? 0 : dataGrid.Columns["FAMILIA"].Index + 1;
            cbLinea.SelectedIndex = dataGrid.Columns["LINEA"] == null ? 0 : dataGrid.Columns["LINEA"].Index + 1;            
            cbMarca.SelectedIndex = dataGrid.Columns["MARCA"] == null ? 0 : dataGrid.Columns["MARCA"].Index + 1;
            cbMaterial.SelectedIndex = dataGrid.Columns["MATERIAL"] == null ? 0 : dataGrid.Columns["MATERIAL"].Index + 1;
            cbModelo.SelectedIndex = dataGrid.Columns["MODELO"] == null ? 0 : dataGrid.Columns["MODELO"].Index + 1;
            cbPrecioCompra.SelectedIndex = dataGrid.Columns["COMPRA"] == null ? 0 : dataGrid.Columns["COMPRA"].Index + 1;
            cbPrecioVenta.SelectedIndex = dataGrid.Columns["VENTA"] == null ? 0 : dataGrid.Columns["VENTA"].Index + 1;
            // cbPrecioDos, cbPrecioMinimo and the four warehouse price combos have no header to
            // match, so they always start unselected and must be chosen by hand.
            cbPrecioDos.SelectedIndex = 0;
            cbStock.SelectedIndex = dataGrid.Columns["STOCK"] == null ? 0 : dataGrid.Columns["STOCK"].Index + 1;
            cbTalla.SelectedIndex = dataGrid.Columns["TALLA"] == null ? 0 : dataGrid.Columns["TALLA"].Index + 1;
            cbUbicacion.SelectedIndex = dataGrid.Columns["UBICACION"] == null ? 0 : dataGrid.Columns["UBICACION"].Index + 1;
            cbUM.SelectedIndex = dataGrid.Columns["UNIDADMEDIDA"] == null ? 0 : dataGrid.Columns["UNIDADMEDIDA"].Index + 1;
            cbSubCodigo.SelectedIndex = dataGrid.Columns["SUBCODIGO"] == null ? 0 : dataGrid.Columns["SUBCODIGO"].Index + 1;
            cbCaracteristica.SelectedIndex = dataGrid.Columns["CARACTERISTICA"] == null ? 0 : dataGrid.Columns["CARACTERISTICA"].Index + 1;            
            cbPrecioMinimo.SelectedIndex = 0;
            cbPCompraAlm.SelectedIndex = 0;
            cbPVentaAlm.SelectedIndex = 0;
            cbPVentaMinAlm.SelectedIndex = 0;
            cbPVtaMedioAlm.SelectedIndex = 0;
            // A newly loaded sheet makes earlier import results meaningless, and listaCode is what
            // the tab4 gate and the end of the import count.
            listaCode.Clear();
        }

        /// <summary>
        /// Moves the wizard forward by comparing the current tab's Name with each known tab.
        /// Leaving tab1 reveals the Back button. Any tab not listed, such as tab5, goes to tab6 and
        /// hides Forward.
        /// </summary>
        private void pbAdelante_Click(object sender, EventArgs e)
        {
            if (tabForm.SelectedTab.Name == tab1.Name)
            {                
                tabForm.SelectedTab = tab2;
                pbAtras.Visible = true;
            }
            else if (tabForm.SelectedTab.Name == tab2.Name)
            {
                tabForm.SelectedTab = tab3;
            }
            else if (tabForm.SelectedTab.Name == tab3.Name)
            {
                tabForm.SelectedTab = tab4;
            }
            else if (tabForm.SelectedTab.Name == tab4.Name)
            {
                // Every grid row must have been either created or recognised as existing. For
                // example, 10 rows with 10 entries in listaCode moves on. If an error stopped the
                // import after 7 rows, listaCode holds 7 and the warning is shown instead. An
                // empty sheet never passes, because of the Count > 0 check.
                if ((listaCode.Count == dataGrid.Rows.Count) && (listaCode.Count > 0)) {
                    tabForm.SelectedTab = tab5;
                }
                else {
                    MensajesBox.MensajeAdvertencia("No se han procesado todos los productos para pasar al siguiente paso");
                }
            }
            else {
                tabForm.SelectedTab = tab6;
                pbAdelante.Visible = false;
            }

        }

        /// <summary>
        /// Mirrors pbAdelante. Returning to tab1 hides Back, and the fallback branch, reached from
        /// tab6 or any unlisted tab, returns to tab5 and shows Forward again.
        /// </summary>
        private void pbAtras_Click(object sender, EventArgs e)
        {
            if (tabForm.SelectedTab.Name == tab2.Name)
            {
                tabForm.SelectedTab = tab1;
                pbAtras.Visible = false;
            }
            else if (tabForm.SelectedTab.Name == tab3.Name)
            {
                tabForm.SelectedTab = tab2;
            }
            else if (tabForm.SelectedTab.Name == tab4.Name)
            {
                tabForm.SelectedTab = tab3;
            }
            else if (tabForm.SelectedTab.Name == tab5.Name) {
                tabForm.SelectedTab = tab4;
            }
            else {
                tabForm.SelectedTab = tab5;
                pbAdelante.Visible = true;
            }

        }

        private void pbSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// El proceso correspondiente secuencial de importar los productos
        /// </summary>
        private void ProcesarImportProductos()
        {
            // One BlImportar instance serves every row, so its MessageErrorConnection reflects the
            // latest lookup call. The id variables are overwritten on each row.
            var repoProducto = new BlImportar();
            int progreso = 0;
            bool banError = false;
            bool banDuplicado = false;
            // Item holds the last cell text read and is echoed in the error message of the step
            // that failed.
            string Item = "";
            double porcentaje = 0;
            int idMarca = 0;
            int idModelo = 0;
            int idLinea = 0;
            int idFamilia = 0;

            #region procesoplasmar           

            // Rows are handled in grid order. The first error stops the whole loop through the
            // break at the end, so rows already saved stay saved and later rows are never
            // attempted.
            for (int i = 0; i < dataGrid.Rows.Count; i++) {
                banError = false;
                banDuplicado = false;

                // This is the share of rows reached, counting the current one. For example, i = 4
                // of 10 rows gives (5 / 10) * 100 = 50. Convert.ToInt32 rounds to the nearest
                // integer, with halves going to the even value.
                porcentaje = (double.Parse((i + 1) + "") / double.Parse(dataGrid.Rows.Count + "")) * 100;
                progreso = porcentaje > 100 ? 100 : System.Convert.ToInt32(porcentaje);

                //procesamos 
                BlProducto blProducto = new BlProducto();

                #region "Proceso de verifiquin"

                /*Verifica si se está usando el subcódigo, para ver si el producto ya existe*/
                if (checkSubCodigo.Checked) {
                    // The duplicate check only runs when the checkbox is ticked and a subcode
                    // column is mapped. An empty subcode skips the check, and the row is imported
                    // as new.
                    blProducto.SubCodigo = _SubCodigo == "" ? "" : dataGrid.Rows[i].Cells[_SubCodigo].Value + "";
                    if (blProducto.SubCodigo != "") {
                        //analizamos si existe producto por subcodigo
                        DataTable dtProducto = blProducto.IsExisteProdPorSubCodigo();
                        if (dtProducto == null)
                        {
                            // Every message reports i + 2 as the sheet row. i is zero-based, and
                            // sheet row 1 holds the headers, so grid row 0 is sheet row 2.
                            Invoke(new Asignacion(Progreso), new object[] { "Error!!! No se pudo obtener el producto de " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                            banError = true;
                        }
                        else if (dtProducto.Rows.Count != 0) {
                            //Si existe el producto en base de datos, se marca como duplicado
                            Invoke(new SetDuplicados(AsignarDuplica), new object[] { blProducto.SubCodigo });
                            // An existing product still counts toward listaCode. It is recorded
                            // with the first column of its database row and the tag "EXISTE", so a
                            // fully duplicated sheet can still pass the tab4 gate without any
                            // inserts.
                            listaCode.Add(new BlItem(dtProducto.Rows[0][0] + "", "EXISTE"));
                            banDuplicado = true;
                        }
                    }
                }

                #endregion

                // The lookups run as a nested chain. Each Add*Import returns an id, with 0 meaning
                // failure, and every later step runs only while banError is still false. The order
                // matters because children need their parent ids: model uses the brand id, line
                // uses the family id, and category uses the line id.
                if (!banError && !banDuplicado)
                {

                    #region procesamos

                    //Marca
                    Item = _Marca == "" ? "" : dataGrid.Rows[i].Cells[_Marca].Value + "";
                    // When no column is mapped, Item is an empty string, and that value is still
                    // passed to the import call.
                    idMarca = repoProducto.AddMarcaImport(Item);
                    if (idMarca == 0)
                    {
                        Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar la Marca de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                        banError = true;
                    }

                    if (!banError)
                    {
                        //Modelo
                        Item = _Modelo == "" ? "" : dataGrid.Rows[i].Cells[_Modelo].Value + "";
                        // Only the model id is stored on the product. The brand id serves just as
                        // the model's parent.
                        blProducto.IdModelo = repoProducto.AddModeloImport(Item, idMarca);
                        if (blProducto.IdModelo == 0)
                        {
                            Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar el Modelo de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                            banError = true;
                        }

                        if (!banError)
                        {
                            //Familia
                            Item = _Familia == "" ? "" : dataGrid.Rows[i].Cells[_Familia].Value + "";
                            idFamilia = repoProducto.AddFamiliaImport(Item);
                            if (idFamilia == 0)
                            {
                                Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar la familia de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                                banError = true;
                            }

                            if (!banError)
                            {

                                //Linea
                                Item = _Linea == "" ? "" : dataGrid.Rows[i].Cells[_Linea].Value + "";
                                // The line is created or found under the family resolved in the
                                // step before.
                                idLinea = repoProducto.AddLineaImport(Item, idFamilia);
                                if (idLinea == 0)
                                {
                                    Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar la linea de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                                    banError = true;
                                }

                                if (!banError)
                                {
                                    // procesamos categoria
                                    Item = _Categoria == "" ? "" : dataGrid.Rows[i].Cells[_Categoria].Value + "";
                                    // The category hangs off the line id, which completes the
                                    // family, line, category chain. The product keeps only the
                                    // category id.
                                    blProducto.IdCategoria = repoProducto.AddCategoriaImport(Item, idLinea);
                                    if (blProducto.IdCategoria == 0)
                                    {
                                        Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar la Categoría de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                                        banError = true;
                                    }

                                    /*******************  FIN COLUMNAS REQUERIDAS POR EL USUARIO *********************/

                                    if (!banError)
                                    {
                                        Item = _Ubicacion == "" ? "" : dataGrid.Rows[i].Cells[_Ubicacion].Value + "";
                                        // Location, material and size are resolved on their own,
                                        // without a parent id.
                                        blProducto.IdUbicacion = repoProducto.AddUbicacionImport(Item);
                                        if (blProducto.IdUbicacion == 0)
                                        {
                                            Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar la Ubicación de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                                            banError = true;
                                        }

                                        /* Procesamos el material */
                                        if (!banError)
                                        {
                                            Item = _Material == "" ? "" : dataGrid.Rows[i].Cells[_Material].Value + "";
                                            blProducto.IdMaterial = repoProducto.AddMaterialImport(Item);
                                            if (blProducto.IdMaterial == 0)
                                            {
                                                Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar El Material de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                                                banError = true;
                                            }

                                            /* Procesamos el UM */
                                            if (!banError)
                                            {
                                                Item = _UM == "" ? "" : dataGrid.Rows[i].Cells[_UM].Value + "";
                                                // Unlike the other fields, an empty unit cell skips
                                                // the import call and falls back to unit id 1. So
                                                // only a failed lookup of a non-empty unit is
                                                // treated as an error.
                                                if (Item != "") {
                                                    blProducto.IdTipoUnidadMedida = repoProducto.AddUnidadMedidaImport(Item);
                                                } 
                                                else {
                                                    blProducto.IdTipoUnidadMedida = 1;
                                                }
                                                if (blProducto.IdTipoUnidadMedida == 0)
                                                {
                                                    Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar la Unidad de Med. de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                                                    banError = true;
                                                }

                                                /* Procesamos la Talla */
                                                if (!banError)
                                                {
                                                    Item = _Talla == "" ? "" : dataGrid.Rows[i].Cells[_Talla].Value + "";
                                                    blProducto.IdTalla = repoProducto.AddTallaImport(Item);
                                                    if (blProducto.IdTalla == 0)
                                                    {
                                                        Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Procesar la Talla de la Fila " + (i + 2) + ", del Excel : " + Item + " , Det: " + repoProducto.MessageErrorConnection, progreso, true });
                                                        banError = true;
                                                    }

                                                    /* Procesaremos el codigo  */
                                                    if (!banError)
                                                    {
                                                        // A product code is requested only after every
                                                        // lookup has succeeded, and an empty string returned
                                                        // is the failure signal, with the reason in
                                                        // claseG._Mensaje.
                                                        ClaseGenerica claseG = new ClaseGenerica();
                                                        blProducto.CodigoProducto = claseG.GetCodeGenerateProductoSinMsj();
                                                        if (blProducto.CodigoProducto == "")
                                                        {
                                                            Invoke(new Asignacion(Progreso), new object[] { "Error!!! al Obtener el Código del producto  de la fila" + (i + 2) + ", del Excel, Det: " + claseG._Mensaje, progreso, true });
                                                            banError = true;
                                                        }

                                                        if (!banError)
                                                        {

                                                            //Procesamos Descripcion
                                                            blProducto.Descripcion = _Descripcion == "" ? "" : dataGrid.Rows[i].Cells[_Descripcion].Value + "";

                                                            try
                                                            {
                                                            // precio venta
                                                            blProducto.PVenta = _PrecioVenta == "" ? 0 : (dataGrid.Rows[i].Cells[_PrecioVenta].Value + "" == "" ? 0 : double.Parse(dataGrid.Rows[i].Cells[_PrecioVenta].Value + ""));

                                                            blProducto.PVentaMedio = _PrecioDos == "" ? 0 : (dataGrid.Rows[i].Cells[_PrecioDos].Value + "" == "" ? 0 : double.Parse(dataGrid.Rows[i].Cells[_PrecioDos].Value + ""));

                                                            blProducto.PVentaMinimo = _PrecioMin == "" ? 0 : (dataGrid.Rows[i].Cells[_PrecioMin].Value + "" == "" ? 0 : double.Parse(dataGrid.Rows[i].Cells[_PrecioMin].Value + ""));

                                                            blProducto.UltimoPCompra = _PrecioCompra == "" ? 0 : (dataGrid.Rows[i].Cells[_PrecioCompra].Value + "" == "" ? 0 : double.Parse(dataGrid.Rows[i].Cells[_PrecioCompra].Value + ""));
                                                            }
                                                            catch (FormatException ex)
                                                            {
                                                                Invoke(new Asignacion(Progreso), new object[] { "Error!!! al leer los precios de la fila " + (i + 2) + ", del Excel, Det: " + ex.Message, progreso, true });
                                                                banError = true;
                                                            }

                                                            // The subcode is read again here so it is stored
                                                            // even when the duplicate check was switched off.
                                                            blProducto.SubCodigo = _SubCodigo == "" ? "" : dataGrid.Rows[i].Cells[_SubCodigo].Value + "";

                                                            blProducto.Estado = FlagEstado.Habilitado;
                                                            blProducto.EnKardex = FlagLogico.SI;

                                                            blProducto.Caracteristicas = _Caracteristica == "" ? "" : dataGrid.Rows[i].Cells[_Caracteristica].Value + "";

                                                            // The && stops addProducto from running after a
                                                            // price error, and a return of 0 from addProducto
                                                            // means the insert failed. The else-if branch is the
                                                            // only place a new row is added to listaCode, tagged
                                                            // "NUEVO" with its generated code.
                                                            if (!banError && blProducto.addProducto() == 0)
                                                            {
                                                                Invoke(new Asignacion(Progreso), new object[] { "Error!!! al asignar el producto de la fila  " + (i + 2) + ", del Excel : " + blProducto.MessageErrorConnection, progreso, true });
                                                                banError = true;
                                                            }
                                                            else if (!banError)
                                                            {
                                                                Invoke(new Asignacion(Progreso), new object[] { "Se asigno el Producto de la fila N°  " + (i + 2) + ", del Excel :  del excel con código : " + blProducto.CodigoProducto + " % " + progreso, progreso, false });
                                                                listaCode.Add(new BlItem(blProducto.CodigoProducto, "NUEVO"));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                }

                // Reaching this break with banError set ends the import for all remaining rows.
                if (banError) break;
            }

            // Equal counts mean every row was either inserted or found existing, which picks
            // FinPasoCorrecto. A stop on error picks FinPaso4. The final Progress call then resets
            // the bar to 0.
            if (listaCode.Count == dataGrid.Rows.Count) {
                Invoke(new FinPaso4Del(FinPasoCorrecto));
            }
            else
                Invoke(new FinPaso4Del(FinPaso4));
            Invoke(new Asignacion(Progreso), new object[] { "Proceso Finalizado.... :D ", 0, false});

            // Both offline exports run after the loop, whether or not every row was imported.
            modoOfflineProducto();

            OfflineMantenimientoProducto();

            #endregion
        }

        /// <summary>
        /// When the offline-product setting is on, this writes the product list for the configured
        /// warehouse as indented JSON to producto/productos.json under RRutaOffline, replacing any
        /// earlier file. An empty result leaves the existing file untouched, and the target folder
        /// must already exist or File.WriteAllText throws.
        /// </summary>
        private void modoOfflineProducto() {
            /*Exportar el archivo que pertenece a datos offline*/
            if (BlConfiguracion.CIsProductoOffLine) {
                BlProducto blProducto = new BlProducto();
                DataTable dtProductos = blProducto.fillProductosForDocuments("", 0, BlConfiguracion.CCodigoAlmacen);
                if (dtProductos.Rows.Count > 0) {
                    string jsonString = JsonConvert.SerializeObject(dtProductos, Formatting.Indented);
                    string saveStrJ = BlConfiguracion.RRutaOffline + @"/producto/productos.json";
                    File.WriteAllText(saveStrJ, jsonString);
                }
            }
        }

        /// <summary>
        /// When the offline-maintenance setting is on, this writes the general product list first,
        /// then one productos.json per warehouse whose folder exists under
        /// mantenimiento\producto\almacen. The filter values set on blProducto are reused for the
        /// general query and for every warehouse query.
        /// </summary>
        private void OfflineMantenimientoProducto() {
            /*Exportar el archivo que pertenece a mantenimiento offline*/
            if (BlConfiguracion.CIsProductoMantenimientoOffLine) {
                BlAlmacen blAlmacen = new BlAlmacen();
                BlProducto blProducto = new BlProducto() {
                    Estado = "H",
                    IdModelo = 0,
                    SerieFabrica = "0",
                };
                DataTable dtAlmacen = blAlmacen.getAllAlmacen();
                List<string> dirAlmacenes = new List<string>();
                // GetDirectories throws if the almacen folder does not exist under RRutaOffline.
                string[] dirs4 = Directory.GetDirectories(BlConfiguracion.RRutaOffline + @"\mantenimiento\producto\almacen");
                dirAlmacenes.AddRange(dirs4);
                dirAlmacenes.AddRange(Directory.GetFiles(BlConfiguracion.RRutaOffline + @"\mantenimiento\producto\almacen"));
                //primero guardamos la producto general
                DataTable dtProductoGeneral = blProducto.fillProducto("", 1, "", 0);
                string jsonStringPG = JsonConvert.SerializeObject(dtProductoGeneral, Formatting.Indented);
                string saveStrPG = BlConfiguracion.RRutaOffline + @"/mantenimiento/producto/general/producto_general.json";
                File.WriteAllText(saveStrPG, jsonStringPG);
                for(int i = 0; i < dtAlmacen.Rows.Count; i++) {
                    // Warehouses are paired with folders by position, not by search. Row i is
                    // exported only if the last two characters of the i-th folder path equal its
                    // code, for example folder ...\almacen\01 with CodigoAlmacen "01". A code of
                    // any other length never matches. The i < dirs4.Length test keeps the index in
                    // range when there are more warehouses than folders.
                    if(i < dirs4.Length && dtAlmacen.Rows[i]["CodigoAlmacen"].ToString() == dirs4[i].ToString().Substring(dirs4[i].Length - 2, 2)){
                        DataTable dtProductoAlm = blProducto.fillProducto("", 1, dtAlmacen.Rows[i]["CodigoAlmacen"].ToString(), 0);
                        string jsonStringM = JsonConvert.SerializeObject(dtProductoAlm, Formatting.Indented);
                        string saveStrM = BlConfiguracion.RRutaOffline + @"/mantenimiento/producto/almacen/" + dtAlmacen.Rows[i]["CodigoAlmacen"].ToString() + "/productos.json";
                        File.WriteAllText(saveStrM, jsonStringM);
                    }
                }
            }
        }

    }
}
