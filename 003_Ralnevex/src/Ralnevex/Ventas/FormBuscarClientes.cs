/*
 * A client search dialog: the user types part of a name or DNI, buscar fills the grid, and the
 * chosen row is exposed through the Sel* properties after the form closes. buscar reads from the
 * database online, or in offline mode from a local JSON copy of the client list. The offline copy
 * is checked against the stored archive through BlConfiguracion.codigoOfflineCliente: a missing
 * file is rewritten by sincronizar, and a different archive id triggers nuevaSincronizacion, and
 * both run buscar again. Selection paths set FilaSeleccionada and Seleccionado before closing, so
 * callers should check Seleccionado first, because FilaSeleccionada starts at 0.
 */
#pragma warning disable 219 // no se usa la variable 
#pragma warning disable 168 // no se usa la variable

using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BusinessLayer;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ralnevex.UtilForm;
using System.Drawing;
using log4net;
using Ralnevex.ClassLib;

using Newtonsoft.Json;

namespace Ralnevex.Ventas
{
    /// <summary>
    /// Summary description for FormBuscarClientes.
    /// </summary>
    public class FormBuscarClientes : Office2007Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipoBuscar;
        private ButtonX buttonBuscar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private ButtonX buttonCancelar;
        private ButtonX buttonSeleccionar;
        private ButtonX bNuevo;
        private ButtonX bModificar;
        private Label lbResultado;
        internal int idclienteREgistrado = 0;
        private ButtonX buttonContactos;
        private System.Windows.Forms.ContextMenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolAuditoria;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Passed unchanged to FormCliente by Nuevo; this form does not read it otherwise.
        /// </summary>
        public int VentaONuevoCliente = 0;

        #region GET Y SET PARA OBTENER LOS DATOS DE LA TABLA
        /// <summary>
        /// Index into dataGrid.Rows of the chosen row, set by the selection handlers and by Nuevo.
        /// Every Sel* getter reads this row, so the index refers to the grid contents at the time
        /// of selection and shifts if a later search reloads the grid.
        /// </summary>
        public int FilaSeleccionada { get; set; }

        public string SelNroExtranjero
        {
            get
            {
                // Appending an empty string turns a null cell into an empty string, and DBNull
                // already prints as empty, so this getter does not throw on missing data.
                string value = dataGrid.Rows[FilaSeleccionada].Cells["nroextranjeria"].Value + "";
                return value;
            }
        }
        public string SelDni
        {
            get
            {
                string value = dataGrid.Rows[FilaSeleccionada].Cells["DNI"].Value + "";
                return value;
            }
        }
        public string SelOcupacion
        {
            get
            {
                string value = dataGrid.Rows[FilaSeleccionada].Cells["Ocupacion"].Value + "";
                return value;
            }
        }
        /// <summary>
        /// Set to true when a row is confirmed, or when Nuevo saves a new client, and set back to
        /// false by buttonCancelar.
        /// </summary>
        public bool Seleccionado { get; set; }
        public string SelIdCliente
        {
            get
            {
                // Unlike the getters that append an empty string, this ToString call throws
                // NullReferenceException when the cell value is null; SelNombres and
                // Selmdsctoventa behave the same way.
                string value = dataGrid.Rows[FilaSeleccionada].Cells["IdCliente"].Value.ToString();
                return value;
            }
        }
        public string SelNombres
        {
            get
            {
                string value = dataGrid.Rows[FilaSeleccionada].Cells["CLIENTE"].Value.ToString();
                return value;
            }
        }
        public string Selmdsctoventa
        {
            get
            {
                string value = dataGrid.Rows[FilaSeleccionada].Cells["mdsctoventa"].Value.ToString();
                return value;
            }
        }
        public string SelRuc
        {
            get
            {
                string value = dataGrid.Rows[FilaSeleccionada].Cells["Ruc"].Value + "";
                return value;
            }
        }
        public string SelEdad
        {
            get
            {
                string value = dataGrid.Rows[FilaSeleccionada].Cells["edad"].Value + "";
                return value;
            }
        }
        #endregion

        /// <summary>
        /// pEnableSeleccion only gates the Seleccionar button; double-click and Enter in the grid
        /// still select a row. Index 0 makes name search the default mode.
        /// </summary>
        public FormBuscarClientes(bool pEnableSeleccion)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            buttonSeleccionar.Enabled = pEnableSeleccion;
            cbTipoBuscar.SelectedIndex = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void bModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        /// <summary>
        /// Reloads the grid for the current text, then hides helper columns and replaces
        /// estadocivil codes with words. Online, the text goes straight to BlCliente.fillCliente
        /// and the search mode is ignored. Offline, the filter is a DataView RowFilter over the
        /// deserialized JSON table. Exceptions from this method and from the sync methods it calls
        /// are caught below, so Nuevo and Modificar continue after a failed search.
        /// </summary>
        private void buscar()
        {
            string valorbusqueda = "";
            try
            {
                BlCliente blCliente = new BlCliente() { Estado = FlagEstado.Habilitado };
                if (BlConfiguracion.CIsClienteOffLine)
                {
                    BlArchivoJsonCliente archivoJsonCliente = new BlArchivoJsonCliente();
                    DataTable dtbuscar = archivoJsonCliente.GetAllArchivoJsonCliente();
                    // Row 0 of the stored archive is compared with the id of the local file in
                    // use; a different id leads to a full rebuild through nuevaSincronizacion. If
                    // the archive table is empty, indexing row 0 throws and the catch below
                    // reports it.
                    if (dtbuscar.Rows[0]["id_archivo_json_cliente"].ToString().Equals(BlConfiguracion.codigoOfflineCliente))
                    {
                        // The local file is named after the archive id. If it is missing,
                        // sincronizar writes it from the stored bytes and runs this search again.
                        if (File.Exists(BlConfiguracion.RRutaOffline + "registros\\clientes\\" + BlConfiguracion.codigoOfflineCliente + ".json"))
                        {
                            string jsonOff = File.ReadAllText(BlConfiguracion.RRutaOffline + "registros\\clientes\\" + BlConfiguracion.codigoOfflineCliente + ".json");
                            if (cbTipoBuscar.SelectedIndex == 0)
                            {
                                if (textBuscar.Text.Length > 0)
                                {
                                    // Doubling single quotes keeps the text a valid RowFilter
                                    // literal; for example O'Neil becomes CLIENTE LIKE
                                    // '%O''Neil%', a substring match anywhere in the name.
                                    valorbusqueda += string.Format("CLIENTE LIKE '%{0}%'", textBuscar.Text.Replace("'", "''"));
                                    // The JSON is deserialized only when the grid has no table
                                    // yet, so a non-empty search refines the table already loaded.
                                    // The file is still read on each call, but its contents are
                                    // used only when a table is created.
                                    if (dataGrid.DataSource == null)
                                        dataGrid.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonOff);
                                    (dataGrid.DataSource as DataTable).DefaultView.RowFilter = valorbusqueda;
                                }
                                else
                                {
                                    // Empty text replaces the table with a fresh copy from the
                                    // file, which also drops any earlier RowFilter.
                                    dataGrid.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonOff);
                                }
                            }
                            else if (cbTipoBuscar.SelectedIndex == 1)
                            {
                                if (textBuscar.Text.Length > 0)
                                {
                                    // DNI search is also a substring match, so 123 matches every
                                    // DNI containing those digits.
                                    valorbusqueda += string.Format("DNI LIKE '%{0}%'", textBuscar.Text.Replace("'", "''"));
                                    if (dataGrid.DataSource == null)
                                        dataGrid.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonOff);
                                    (dataGrid.DataSource as DataTable).DefaultView.RowFilter = valorbusqueda;
                                }
                                else
                                {
                                    dataGrid.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonOff);
                                }
                            }
                        }
                        else
                        {
                            sincronizar(blCliente);
                        }
                    }
                    else
                    {
                        nuevaSincronizacion(blCliente);
                    }
                }
                else
                    dataGrid.DataSource = blCliente.fillCliente(textBuscar.Text);
                // Each named column below must exist in the loaded table; a missing name makes the
                // access throw, and the catch reports it.
                if (dataGrid.DataSource != null)
                {
                    dataGrid.Columns["IdCliente"].Visible = false;
                    dataGrid.Columns["CLIENTE"].Width = 250;
                    dataGrid.Columns["Estado"].Visible = false;
                    dataGrid.Columns["FECHAMODIFICACION"].Width = 160;
                    dataGrid.Columns["EDAD"].Width = 50;
                    // The translation can run twice without harm: once a cell holds SOLTERO it
                    // matches none of the codes. This happens when sincronizar runs buscar again
                    // and the outer call then formats the same rows. Codes other than 0 to 3 stay
                    // as stored.
                    for (int u = 0; u < dataGrid.Rows.Count; u++)
                    {
                        if (dataGrid.Rows[u].Cells["estadocivil"].Value.ToString() == "0")
                        {
                            dataGrid.Rows[u].Cells["estadocivil"].Value = "SOLTERO";
                        }
                        else if (dataGrid.Rows[u].Cells["estadocivil"].Value.ToString() == "1")
                        {
                            dataGrid.Rows[u].Cells["estadocivil"].Value = "CASADO";
                        }
                        else if (dataGrid.Rows[u].Cells["estadocivil"].Value.ToString() == "2")
                        {
                            dataGrid.Rows[u].Cells["estadocivil"].Value = "VIUDO";
                        }
                        else if (dataGrid.Rows[u].Cells["estadocivil"].Value.ToString() == "3")
                        {
                            dataGrid.Rows[u].Cells["estadocivil"].Value = "DIVORCIADO";
                        }
                        // The count is written inside the loop, so with zero rows the label keeps
                        // its previous text. RowCount counts only the rows that pass an offline
                        // RowFilter.
                        lbResultado.Text = " REGISTROS ENCONTRADOS : " + dataGrid.RowCount;
                    }
                    dataGrid.Columns["NombreComercial"].Visible = false;
                    dataGrid.Columns["DIRECCION"].Visible = false;
                    dataGrid.Columns["departamento"].Visible = false;
                    dataGrid.Columns["Ocupacion"].Visible = false;
                    dataGrid.Columns["estadocivil"].Visible = false;
                    dataGrid.Columns["hijos"].Visible = false;
                    dataGrid.Columns["nroextranjeria"].Visible = false;
                    dataGrid.Columns["mdsctoventa"].Visible = false;
                }
                else
                {
                    // Reached when no table was set, for example when fillCliente returned null;
                    // the text comes from the business object.
                    MensajesBox.MensajeAdvertencia("Error de conexión : " + blCliente.MessageErrorConnection);
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }
        /// <summary>
        /// Restores the local JSON from the stored archive. It takes the id of row 0 as the current
        /// offline code, writes that row's json bytes unchanged to the file named after the id, and
        /// calls buscar. That search then finds both the file and a matching id.
        /// </summary>
        private void sincronizar(BlCliente blCliente)
        {
            WaitFormRalnevex.Wait("Sincronizando");
            BlArchivoJsonCliente archivoJsonCliente = new BlArchivoJsonCliente();
            DataTable dtCliente = archivoJsonCliente.GetAllArchivoJsonCliente();
            BlConfiguracion.codigoOfflineCliente = dtCliente.Rows[0]["id_archivo_json_cliente"].ToString();
            byte[] bytes = (byte[])dtCliente.Rows[0]["json"];
            string path = BlConfiguracion.RRutaOffline + "registros\\clientes\\" + BlConfiguracion.codigoOfflineCliente + ".json";
            File.WriteAllBytes(path, bytes);
            WaitFormRalnevex.ClearWait();
            buscar();
        }
        /// <summary>
        /// Rebuilds the offline copy from the database. It fetches all clients with an empty
        /// filter, serializes them to indented JSON, saves those bytes with today's date as a new
        /// archive, and replaces the files in the offline clients folder with one file named after
        /// the archive id. buscar runs again only on success; with no clients or a failed save, the
        /// outer buscar continues with the table the grid already has.
        /// </summary>
        private void nuevaSincronizacion(BlCliente blCliente)
        {
            WaitFormRalnevex.Wait("Sincronizando");
            DataTable dt1 = blCliente.fillCliente("");
            bool sincronizado = false;
            if (dt1.Rows.Count > 0)
            {
                string jsonCliente = JsonConvert.SerializeObject(dt1, Formatting.Indented);
                string RutaFinal = BlConfiguracion.RRutaTemporal + "clientes.json";
                // The JSON goes to the temporary folder and is read back, so the archive receives
                // the bytes as written to a file.
                File.WriteAllText(RutaFinal, jsonCliente);
                FileStream fs = new FileStream(RutaFinal, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                int length = Convert.ToInt32(fs.Length);
                byte[] Archivobytes = new byte[length];
                fs.Read(Archivobytes, 0, length);
                fs.Close();
                BlArchivoJsonCliente archivoJsonCliente = new BlArchivoJsonCliente()
                {
                    json = Archivobytes,
                    fecha = DateTime.Now.ToString("dd/MM/yyyy")
                };
                // A return of 0 is treated as a failed save; any other value counts as success.
                int i = archivoJsonCliente.addArchivoJsonCliente();
                if (i == 0)
                {
                    MensajesBox.MensajeError("Error al guardar");
                }
                else
                {
                    string directoryPath = BlConfiguracion.RRutaOffline + "registros\\clientes";
                    // AllDirectories also removes files in subfolders, so after the write below
                    // the clients folder holds only the new JSON file, besides any emptied
                    // subfolders.
                    List<string> fileList = Directory.GetFiles(directoryPath, "*", SearchOption.AllDirectories).ToList();
                    foreach (string file in fileList)
                    {
                        File.Delete(file);
                    }
                    DataTable dtClienteArchivo = archivoJsonCliente.GetAllArchivoJsonCliente();
                    // The id is read from row 0, the same row buscar compares against. If the
                    // query returns the same first row, the search run below finds a match and
                    // does not synchronise again.
                    BlConfiguracion.codigoOfflineCliente = dtClienteArchivo.Rows[0]["id_archivo_json_cliente"].ToString();
                    string path = BlConfiguracion.RRutaOffline + "registros\\clientes\\" + BlConfiguracion.codigoOfflineCliente + ".json";
                    File.WriteAllText(path, jsonCliente);
                    sincronizado = true;
                }
            }
            WaitFormRalnevex.ClearWait();
            if (sincronizado)
                buscar();
        }
        /// <summary>
        /// Writes all clients to a fixed clientes.json in the offline folder, then records that
        /// file's last write time as a sync date. AddSyncCliente is called only when
        /// GetUltSyncCliente returns at least one row; an empty result only shows a message. With
        /// no clients the file is not written, and the time taken is that of any earlier file.
        /// </summary>
        private void OfflineClientes()
        {
            BlCliente classCliente = new BlCliente();
            DataTable dt = classCliente.fillCliente("");
            if (dt.Rows.Count > 0)
            {
                string jsonCliente = JsonConvert.SerializeObject(dt, Formatting.Indented);
                string path = BlConfiguracion.RRutaOffline + "registros\\clientes\\clientes.json";
                File.WriteAllText(path, jsonCliente);
            }

            BlSyncCliente syncCliente = new BlSyncCliente() { ult_fecha_sync = File.GetLastWriteTime(BlConfiguracion.RRutaOffline + "registros\\clientes\\clientes.json") };
            DataTable dtClienteSync = syncCliente.GetUltSyncCliente();
            if (dtClienteSync.Rows.Count > 0)
            {
                DateTime ultFechaSync = Convert.ToDateTime(dtClienteSync.Rows[0]["ult_fecha_sync"]);
                int i = syncCliente.AddSyncCliente();
                if (i == 0)
                {
                    MensajesBox.MensajeError("Error registro de fecha sync");
                }
            }
            else
            {
                MensajesBox.MensajeError("no exite registros");
            }
        }
        #region BUSCAR CLIENTES
        private void buttonBuscar_Click(object sender, EventArgs e)
        {
            buscar();
        }
        #endregion

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            // This button is also the form's CancelButton with DialogResult.Cancel, so pressing
            // Escape runs this same handler.
            Seleccionado = false;
            this.Close();
        }

        private void buttonContactos_Click(object sender, EventArgs e)
        {
            // The body runs only when the check returns false, that is when the grid has a current
            // row.
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado"))
            {
                FormContactoCliente form = new FormContactoCliente()
                {
                    IdCliente = int.Parse(dataGrid.CurrentRow.Cells["IdCliente"].Value.ToString()),
                    TextCliente = dataGrid.CurrentRow.Cells["CLIENTE"].Value.ToString()
                };
                // Contacts are loaded after the initializer has set IdCliente, and before the
                // dialog is shown.
                form.Loadcontactos();

                form.ShowDialog();
            }
        }
        private void buttonSeleccionar_Click(object sender, EventArgs e)
        {
            #region SELECCION DE CLIENTES
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Debe Seleccionar un elemento de la Tabla"))
            {
                // Only the row index is stored; the Sel* getters read the cells from the grid
                // afterwards.
                FilaSeleccionada = dataGrid.CurrentRow.Index;
                Seleccionado = true;
                this.Close();
            }
            #endregion
        }

        /// <summary>
        /// Same result as the Seleccionar button, but not limited by that button's Enabled state.
        /// </summary>
        private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado..."))
            {
                FilaSeleccionada = dataGrid.CurrentRow.Index;
                Seleccionado = true;
                this.Close();
            }
        }

        /// <summary>
        /// Enter is handled here in PreviewKeyDown, before the grid processes the key, so the row
        /// stored is the one the user is on.
        /// </summary>
        private void dataGrid_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyData == Keys.Return))
            {
                if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Debe Seleccionar un elemento de la Tabla"))
                {
                    FilaSeleccionada = dataGrid.CurrentRow.Index;
                    Seleccionado = true;
                    this.Close();
                }
            }
            else if (e.KeyData == Keys.Shift)
            {
                // KeyData equals Keys.Shift only for a bare Shift press, because modifiers are
                // combined into KeyData; Shift+Tab does not match.
                textBuscar.Focus();
            }
            else if (e.KeyData == Keys.Up && dataGrid.CurrentRow.Index == 0)
            {
                // Up on the first row returns focus to the search box, the reverse of Down in
                // textBuscar_KeyDown.
                textBuscar.Focus();
            }
        }


        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus: F1 opens a new
        /// client, F2 edits the current one, and F3 returns to the search box.
        /// </summary>
        private void FormBuscarClientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: Nuevo();
                    break;
                case Keys.F2: Modificar();
                    break;
                case Keys.F3: textBuscar.Focus();
                    break;
            }
        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBuscarClientes));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbTipoBuscar = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonBuscar = new DevComponents.DotNetBar.ButtonX();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.bModificar = new DevComponents.DotNetBar.ButtonX();
            this.bNuevo = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancelar = new DevComponents.DotNetBar.ButtonX();
            this.buttonSeleccionar = new DevComponents.DotNetBar.ButtonX();
            this.lbResultado = new System.Windows.Forms.Label();
            this.buttonContactos = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            this.menuStrip.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cbTipoBuscar);
            this.groupPanel1.Controls.Add(this.textBuscar);
            this.groupPanel1.Controls.Add(this.buttonBuscar);
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(650, 32);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // textBuscar
            // 
            // 
            // 
            // 
            this.textBuscar.Border.Class = "TextBoxBorder";
            this.textBuscar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBuscar.FocusHighlightEnabled = true;
            this.textBuscar.Location = new System.Drawing.Point(183, 3);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(319, 20);
            this.textBuscar.TabIndex = 0;
            this.textBuscar.WatermarkText = "Ingrese el texto a buscar y presione la tecla enter";
            this.textBuscar.TextChanged += new System.EventHandler(this.textBuscar_TextChanged);
            this.textBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBuscar_KeyDown);
            this.textBuscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBuscar_KeyPress);
            // 
            // cbTipoBuscar
            // 
            this.cbTipoBuscar.DisplayMember = "Text";
            this.cbTipoBuscar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTipoBuscar.FormattingEnabled = true;
            this.cbTipoBuscar.ItemHeight = 14;
            this.cbTipoBuscar.Items.AddRange(new object[] {
            "BUSCAR POR NOMBRES",
            "BUSCAR POR DNI"});
            this.cbTipoBuscar.Location = new System.Drawing.Point(12, 3);
            this.cbTipoBuscar.Name = "cbTipoBuscar";
            this.cbTipoBuscar.Size = new System.Drawing.Size(165, 20);
            this.cbTipoBuscar.TabIndex = 1;
            // 
            // buttonBuscar
            // 
            this.buttonBuscar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBuscar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonBuscar.Image = global::Ralnevex.Properties.Resources.find;
            this.buttonBuscar.Location = new System.Drawing.Point(508, 1);
            this.buttonBuscar.Name = "buttonBuscar";
            this.buttonBuscar.Size = new System.Drawing.Size(100, 25);
            this.buttonBuscar.TabIndex = 4;
            this.buttonBuscar.Text = "BUSCAR";
            this.buttonBuscar.Click += new System.EventHandler(this.buttonBuscar_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.ContextMenuStrip = this.menuStrip;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(160)))), ((int)(((byte)(213)))));
            this.dataGrid.Location = new System.Drawing.Point(12, 50);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Size = new System.Drawing.Size(650, 164);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 1;
            this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
            this.dataGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGrid_PreviewKeyDown);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAuditoria});
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(167, 48);
            this.menuStrip.Text = "Ver Detalle";
            this.menuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.menuStrip_Opening);
            // 
            // bModificar
            // 
            this.bModificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bModificar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.bModificar.Image = global::Ralnevex.Properties.Resources.MantEdit;
            this.bModificar.Location = new System.Drawing.Point(117, 239);
            this.bModificar.Name = "bModificar";
            this.bModificar.Size = new System.Drawing.Size(99, 30);
            this.bModificar.TabIndex = 3;
            this.bModificar.Text = "Modificar";
            this.bModificar.Click += new System.EventHandler(this.bModificar_Click);
            // 
            // toolAuditoria
            // 
            this.toolAuditoria.Image = global::Ralnevex.Properties.Resources.FileEdit;
            this.toolAuditoria.Name = "toolAuditoria";
            this.toolAuditoria.Size = new System.Drawing.Size(166, 22);
            this.toolAuditoria.Text = "Auditoria";
            this.toolAuditoria.Click += new System.EventHandler(this.toolAuditoria_Click);
            // 
            // bNuevo
            // 
            this.bNuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bNuevo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.bNuevo.Image = global::Ralnevex.Properties.Resources.MantNew;
            this.bNuevo.Location = new System.Drawing.Point(12, 239);
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.Size = new System.Drawing.Size(99, 30);
            this.bNuevo.TabIndex = 2;
            this.bNuevo.Text = "Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.Image = global::Ralnevex.Properties.Resources.FormCancel;
            this.buttonCancelar.Location = new System.Drawing.Point(543, 239);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(99, 30);
            this.buttonCancelar.TabIndex = 6;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonSeleccionar
            // 
            this.buttonSeleccionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSeleccionar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonSeleccionar.Image = global::Ralnevex.Properties.Resources.accept;
            this.buttonSeleccionar.Location = new System.Drawing.Point(419, 239);
            this.buttonSeleccionar.Name = "buttonSeleccionar";
            this.buttonSeleccionar.Size = new System.Drawing.Size(118, 30);
            this.buttonSeleccionar.TabIndex = 5;
            this.buttonSeleccionar.Text = "Seleccionar";
            this.buttonSeleccionar.Click += new System.EventHandler(this.buttonSeleccionar_Click);
            // 
            // lbResultado
            // 
            this.lbResultado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbResultado.BackColor = System.Drawing.Color.Transparent;
            this.lbResultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResultado.ForeColor = System.Drawing.Color.DimGray;
            this.lbResultado.Location = new System.Drawing.Point(10, 222);
            this.lbResultado.Name = "lbResultado";
            this.lbResultado.Size = new System.Drawing.Size(293, 14);
            this.lbResultado.TabIndex = 1;
            this.lbResultado.Text = " REGISTROS ENCONTRADOS :";
            // 
            // buttonContactos
            // 
            this.buttonContactos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonContactos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonContactos.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonContactos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonContactos.Location = new System.Drawing.Point(222, 239);
            this.buttonContactos.Name = "buttonContactos";
            this.buttonContactos.Size = new System.Drawing.Size(111, 30);
            this.buttonContactos.TabIndex = 7;
            this.buttonContactos.Text = "Contactos";
            this.buttonContactos.Click += new System.EventHandler(this.buttonContactos_Click);
            // 
            // FormBuscarClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(674, 277);
            this.Controls.Add(this.buttonContactos);
            this.Controls.Add(this.lbResultado);
            this.Controls.Add(this.bModificar);
            this.Controls.Add(this.bNuevo);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonSeleccionar);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBuscarClientes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Clientesx";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBuscarClientes_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Opens the audit form for the grid's current row; the menu item is shown only for group
        /// 1, as set in menuStrip_Opening.
        /// </summary>
        private void toolAuditoria_Click(object sender, EventArgs e)
        {

            FormAuditoriaCliente frm = new FormAuditoriaCliente()
            {
                vIdCliente = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdCliente"].Value)
            };
            frm.ShowDialog();
        }

        private void menuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Checked each time the menu opens; an exception is swallowed and leaves the
                // item's visibility as it was.
                toolAuditoria.Visible = (BlConfiguracion.CIdGrupo == 1) ? true : false;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reloads the full client record by id, copies each field into a FormCliente, and after
        /// the dialog refreshes the grid and selects the edited client again. A null table is
        /// reported as a connection error and the edit form is not opened. The refresh reuses the
        /// current search text, so a client that no longer matches it is not found by
        /// SelectFilaDataGrid.
        /// </summary>
        private void Modificar()
        {
            try
            {
                #region MODIFICAR cliente
                if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado"))
                {
                    BlCliente blCliente = new BlCliente()
                    {
                        IdCliente = int.Parse(dataGrid.CurrentRow.Cells["IdCliente"].Value.ToString()),

                    };

                    DataTable dt = blCliente.getCliente();
                    if (!MensajesBox.MensajeValidacion(dt == null, "Error de Conexión : " + blCliente.MessageErrorConnection))
                    {
                        FormCliente f = new FormCliente(blCliente.IdCliente)
                        {
                            GetSetNombres = dt.Rows[0]["Nombres"] + "",
                            GetSetDireccion = dt.Rows[0]["Direccion"] + "",
                            GetSetEstado = dt.Rows[0]["Estado"] + "",
                            GetSetTipo = dt.Rows[0]["Tipo"] + "",
                            GetSetFechaNacimiento = dt.Rows[0]["FechaNacimiento"] + "",
                            GetSetEmail = dt.Rows[0]["Email"] + "",
                            GetSetNombreComercial = dt.Rows[0]["NombreComercial"] + "",
                            GetSetIdDepartamento = dt.Rows[0]["IdDepartamento"] + "",
                            GetSetIdProvincia = dt.Rows[0]["IdProvincia"] + "",
                            GetSetTelefono = dt.Rows[0]["Telefono"] + "",
                            GetSetIdDistrito = dt.Rows[0]["IdDistrito"] + "",
                            GetSetOcupacion = dt.Rows[0]["Ocupacion"] + "",
                            getestadocivil = dt.Rows[0]["estadocivil"] + "",
                            GetSetAlmacen = dt.Rows[0]["CodigoAlmacen"] + "",
                            getsethijos = dt.Rows[0]["hijos"] + "",
                            getsetedad = dt.Rows[0]["edad"] + "",
                            getsexofm = dt.Rows[0]["tiposexo"] + "",
                            getlineadecredito = dt.Rows[0]["mdsctoventa"] + "",
                            StartPosition = FormStartPosition.CenterParent
                        };
                        // Tipo decides which identity number is loaded: "0" loads the DNI, "1" the
                        // RUC, and any other value nroextranjeria. The other two fields are left
                        // unset.
                        if (f.GetSetTipo.Equals("0"))
                        { f.GetSetDni = (dt.Rows[0]["Dni"] + "").Trim(); }
                        else if (f.GetSetTipo.Equals("1"))
                        { f.GetSetRuc = (dt.Rows[0]["Ruc"] + "").Trim(); }
                        else
                        { f.GetSetnroextranjeria = (dt.Rows[0]["nroextranjeria"] + "").Trim(); }
                        f.ShowDialog();

                        if (f.ExisteCambios)
                        {
                            buscar();
                            SelectFilaDataGrid(f.GetSetIdCliente + "");
                            dataGrid.Focus();
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens an empty FormCliente with id 0, preset with the configured warehouse and the
        /// location ids of its row. After a save it refreshes the grid, moves to the new client and
        /// marks the current row as selected without closing the form, so Seleccionado and the Sel*
        /// getters report it once the form closes.
        /// </summary>
        private void Nuevo()
        {
            try
            {
                #region NUEVO cliente
                BlAlmacen blAlmacen = new BlAlmacen()
                {
                    CodigoAlmacen = BlConfiguracion.CCodigoAlmacen
                };
                DataTable dtAlmacen = blAlmacen.getAlmacen();

                FormCliente f = new FormCliente(0)
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                f.ventaCliente = "VC";
                f.GetSetAlmacen = BlConfiguracion.CCodigoAlmacen;
                f.VentaONuevoCliente = this.VentaONuevoCliente;
                if (!dtAlmacen.Rows[0]["id"].Equals("0"))
                {
                    // The department and province come from their own columns; the district id
                    // comes from the row's id column.
                    f.GetSetIdDepartamento = dtAlmacen.Rows[0]["department_id"] + "";
                    f.GetSetIdProvincia = dtAlmacen.Rows[0]["province_id"] + "";
                    f.GetSetIdDistrito = dtAlmacen.Rows[0]["id"] + ""; ;
                }
                f.ShowDialog();

                if (f.ExisteCambios)
                {
                    buscar();
                    SelectFilaDataGrid(f.GetSetIdCliente + "");

                    dataGrid.Focus();
                    // Takes whichever row is current after SelectFilaDataGrid as the selection;
                    // the form stays open.
                    if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Debe Seleccionar un elemento de la Tabla"))
                    {
                        FilaSeleccionada = dataGrid.CurrentRow.Index;
                        Seleccionado = true;
       
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Scans all rows and compares IdCliente as text. Setting CurrentCell is what moves
        /// CurrentRow, which the selection code reads, and cell 1 of the row is used for it. With
        /// no match, the selection and current cell stay as they were; with several matches, the
        /// last one wins.
        /// </summary>
        private void SelectFilaDataGrid(string pIdCliente)
        {
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                if (dataGrid.Rows[i].Cells["IdCliente"].Value.ToString() == pIdCliente)
                {
                    dataGrid.Rows[i].Selected = true;
                    dataGrid.CurrentCell = dataGrid.Rows[i].Cells[1];
                }
            }
        }

        private void textBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Down from the search box moves into the grid, but only when it has rows.
            if (e.KeyData == Keys.Down)
            {
                if (dataGrid.Rows.Count > 0)
                {
                    dataGrid.Focus();
                }
            }
        }

        private void textBuscar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) runs the search unless live search is on. In that case TextChanged
            // has already filled the grid, and Enter only moves focus into it.
            if (e.KeyChar == 13)
            {
                if (!BlConfiguracion.PBusquedaSesitiva)
                {
                    buscar();
                }
                else
                {
                    if (dataGrid.Rows.Count > 0)
                    {
                        dataGrid.Focus();
                    }
                }
            }
        }

        private void textBuscar_TextChanged(object sender, EventArgs e)
        {
            // With live search on, every text change runs buscar again: online that means one
            // fillCliente call per keystroke, and offline it only re-filters the loaded table
            // while the text is not empty.
            if (BlConfiguracion.PBusquedaSesitiva)
            {
                buscar();
            }
        }
    }
}
