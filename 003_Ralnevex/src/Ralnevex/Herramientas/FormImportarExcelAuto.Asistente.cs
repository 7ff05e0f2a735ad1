/*
 * Imports an Excel sheet into products and then stock through a step-by-step wizard. Loading the
 * file fills the grid and records its folder. Choosing a sheet column in each combo box maps it to
 * a product field. Processing copies those column names into fields and runs the product creation
 * on a background thread. Adding stock then builds one entry per processed product from the same
 * grid rows. Background work reports back through Invoke and the progress delegates, and the
 * matching button is enabled again when an error is reported.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Herramientas
{
    /* Asistente de importación: los pasos, el mapeo de columnas y los procesos en segundo plano */
    public partial class FormImportarExcelAuto : FormMasterForm
    {
        /// <summary>
        /// Progress callback signature used with Invoke, so that list, progress bar and button
        /// updates run on the UI thread; matches both Progreso and ProgresoStock.
        /// </summary>
        private delegate void Asignacion(string mensaje, int progreso, bool error);
        /// <summary>
        /// Same signature as AsignarDuplica, so a subcode can be passed to the UI thread to colour
        /// the rows that hold it.
        /// </summary>
        private delegate void SetDuplicados(string subCodigo);
        private delegate void FinPaso4Del();

        /// <summary>
        /// Products produced by the processing step; buttonAgregarStock pairs entry i with grid row
        /// i, so the order must follow the grid rows. Cleared at the start of each processing run.
        /// </summary>
        private readonly List<BlItem> listaCode = new List<BlItem>();
        private Thread hilo;

        /// <summary>
        /// Column names in the grid for each product field, set by AsignarColumnas; an empty string
        /// means the field has no column mapped.
        /// </summary>
        private string _Marca = "", _Modelo = "", _Familia = "", _Linea = "", _Categoria = "", _Ubicacion = "", _Material = "", _UM = "",
            _Talla = "", _Descripcion = "", _PrecioVenta = "", _PrecioDos = "", _PrecioMin = "", _PrecioCompra = "", _SubCodigo = "", _Caracteristica = "";

        /// <summary>Carpeta del Excel cargado, donde se deja PROCESADOS.xls</summary>
        public string vRutaExcelCarga = "";
        public int IdFacturaCompra = 0;

        public FormImportarExcelAuto()
        {
            InitializeComponent();
        }

        private void FormImportarExcelAuto_Load(object sender, EventArgs e)
        {
            LoadAlmacenes();
        }

        private void buttonExaminar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Archivos de Excel (*.xlsx;*.xls)|*.xlsx;*.xls", Title = "Seleccionar el Excel" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    textArchivo.Text = dlg.FileName;
            }
        }

        private void buttonCargar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textArchivo.Text, "", "Seleccione el archivo Excel"))
                return;
            // Keeps the Excel file's folder in vRutaExcelCarga before the grid is filled.
            vRutaExcelCarga = Path.GetDirectoryName(textArchivo.Text);
            LLenarGrid(textArchivo.Text, textHoja.Text.Trim());
        }

        private static string Columna(ComboBox combo)
        {
            // Index 0 of every mapping combo counts as "no column", so only a later item returns a
            // column name; otherwise "" is returned.
            return combo.SelectedIndex > 0 ? combo.SelectedItem + "" : "";
        }

        private void AsignarColumnas()
        {
            _Marca = Columna(cbMarca);
            _Modelo = Columna(cbModelo);
            _Familia = Columna(cbFamilia);
            _Linea = Columna(cbLinea);
            _Categoria = Columna(cbCategoria);
            _Ubicacion = Columna(cbUbicacion);
            _Material = Columna(cbMaterial);
            _UM = Columna(cbUM);
            _Talla = Columna(cbTalla);
            _Descripcion = Columna(cbDescripcion);
            _PrecioVenta = Columna(cbPrecioVenta);
            _PrecioDos = Columna(cbPrecioDos);
            _PrecioMin = Columna(cbPrecioMinimo);
            _PrecioCompra = Columna(cbPrecioCompra);
            _SubCodigo = Columna(cbSubCodigo);
            _Caracteristica = Columna(cbCaracteristica);
        }

        /// <summary>Paso 4: crea los productos del Excel en segundo plano</summary>
        private void buttonProcesar_Click(object sender, EventArgs e)
        {
            // Stops when the grid has no rows, so a run never starts on an empty sheet.
            if (MensajesBox.MensajeValidacion(dataGrid.Rows.Count, 0, "No hay filas del Excel para importar"))
                return;
            // The mapping is copied into fields on the UI thread before the thread starts, so the
            // background work reads plain strings instead of touching the combo boxes.
            AsignarColumnas();
            listaCode.Clear();
            listProgreso.Items.Clear();
            lbMensajeAdver.Visible = false;
            pbAdvert.Visible = false;
            lbMsjExcel.Visible = false;
            // Blocks a second run while one is active; Progreso enables the button again only when
            // it gets an error.
            buttonProcesar.Enabled = false;
            // IsBackground lets the application exit without waiting for this thread.
            hilo = new Thread(ProcesarImportProductos) { IsBackground = true };
            hilo.Start();
        }

        /// <summary>
        /// Reads row fila in the column mapped by combo as a number. An unmapped column or an empty
        /// cell gives 0. Any other text goes through double.Parse, so it must be numeric in the
        /// current culture or an exception is thrown.
        /// </summary>
        private double Numero(int fila, ComboBox combo)
        {
            string columna = Columna(combo);
            string valor = columna == "" ? "" : dataGrid.Rows[fila].Cells[columna].Value + "";
            return valor == "" ? 0 : double.Parse(valor);
        }

        /// <summary>Paso 5: ingresa el stock de los productos procesados al almacén elegido</summary>
        private void buttonAgregarStock_Click(object sender, EventArgs e)
        {
            // Both an almacén and a stock column are required. Stock index 0 is the "no column"
            // entry, as in Columna.
            if (MensajesBox.IsNullMensajeValidacion(cbAlmacenes.SelectedItem, "Seleccione el almacén"))
                return;
            if (MensajesBox.MensajeValidacion(cbStock.SelectedIndex <= 0, "Seleccione la columna del stock"))
                return;
            // One movement header for the whole import, dated now and marked as coming from the
            // Excel import.
            BlMovimiento objMov = new BlMovimiento
            {
                CodigoAlmacen = ((BlItem)cbAlmacenes.SelectedItem).Id,
                FechaOperacion = DateTime.Now,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable ?? "",
                Estado = FlagEstado.Habilitado,
                Observacion = "IMPORTACION DE EXCEL"
            };
            List<BlEntrada> listaEntrada = new List<BlEntrada>();
            // Loops over the processed products, not the grid, so nothing is added before a
            // processing run, and product i takes its quantities and prices from grid row i.
            for (int i = 0; i < listaCode.Count; i++)
            {
                // Cantidad and Stock both come from the stock column, and both purchase prices
                // come from the same column, with an exchange rate of 1.
                listaEntrada.Add(new BlEntrada
                {
                    CodigoProducto = listaCode[i].Id,
                    Cantidad = Numero(i, cbStock),
                    Stock = Numero(i, cbStock),
                    PCompra = Numero(i, cbPCompraAlm),
                    PCompraMonOri = Numero(i, cbPCompraAlm),
                    PVenta = Numero(i, cbPVentaAlm),
                    PVentaMinimo = Numero(i, cbPVentaMinAlm),
                    PVentaMedio = Numero(i, cbPVtaMedioAlm),
                    TipoCambio = 1,
                    FechaEntrada = DateTime.Now
                });
            }
            // The entries are built on the UI thread before the thread starts, because Numero
            // reads the grid.
            listProgresoStock.Items.Clear();
            buttonAgregarStock.Enabled = false;
            hilo = new Thread(() =>
            {
                int resultado = ImportAddStockAlm(objMov, listaEntrada);
                // A result of 0 counts as failure: it shows the failure message, sets progress to
                // 0 and passes error=true so ProgresoStock enables the button again. Any other
                // result sets progress to 100 and leaves the button disabled.
                Invoke(new Asignacion(ProgresoStock), resultado == 0 ? "No se agregó el stock al almacén" : "Stock agregado al almacén", resultado == 0 ? 0 : 100, resultado == 0);
            }) { IsBackground = true };
            hilo.Start();
        }

        private void Progreso(string mensaje, int progreso, bool error)
        {
            // Runs on the UI thread through Invoke. It logs the message and moves the bar, and
            // enables Procesar again only when error is true.
            listProgreso.Items.Add(mensaje);
            progressProductos.Value = progreso;
            if (error)
                buttonProcesar.Enabled = true;
        }

        private void ProgresoStock(string mensaje, int progreso, bool error)
        {
            // Works like Progreso, but updates the stock list, stock bar and Agregar Stock button.
            listProgresoStock.Items.Add(mensaje);
            progressStock.Value = progreso;
            if (error)
                buttonAgregarStock.Enabled = true;
        }

        /// <summary>Marca en la tabla las filas cuyo subcódigo ya existe</summary>
        private void AsignarDuplica(string subCodigo)
        {
            // Compares each row's text in the subcode column named by _SubCodigo, which
            // AsignarColumnas sets, with the given subcode. Every matching row is coloured, not
            // only the first.
            foreach (DataGridViewRow fila in dataGrid.Rows)
            {
                if ((fila.Cells[_SubCodigo].Value + "") == subCodigo)
                    fila.DefaultCellStyle.BackColor = Color.Khaki;
            }
        }
    }
}
