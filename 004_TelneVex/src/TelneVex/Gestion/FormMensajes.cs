/*
 * Lists sales-related messages page by page in a grid, filtered by message type, date range and a
 * sent/not-sent choice, and lets the user open WhatsApp sending forms for one row or for every
 * ticked row. The constructor fills the type combo, adds an unbound tick-box column and places the
 * shared date-interval control in the filter panel. Every search, page move and refresh after a
 * client edit goes through buscarMensajes, which rebinds the grid from BlVenta.FillMensajes and
 * stores the page count and total found. The Excel export and the sending paths then read those
 * stored values and the grid's current row or ticked rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BusinessLayer;
using BusinessLayer.Entidades;
using Ralnevex.ClassLib;
using Ralnevex.UtilForm;
using Ralnevex.WhatsApp;
using log4net;
using Microsoft.ReportingServices.Diagnostics.Internal;
using OfficeOpenXml;
using WhatsAppRest.Entidades;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralnevex.ClassDownload;
using Ralnevex.ws;
using Ralnevex.PdfClass;

namespace TelneVex.Gestion
{
    public partial class FormMensajes : Ralnevex.FormMaster.FormMasterForm
    {
        #region atributos y constructor
        /// <summary>
        /// Zero-based index of the last page, not a page count. It is stored as a double because
        /// buscarMensajes derives it with Math.Ceiling. lblSiguiente_Click compares the next page
        /// against it.
        /// </summary>
        private double vCantidadRegistros = 0;
        /// <summary>
        /// Zero-based page index sent to FillMensajes. It is reset to 0 whenever the message type
        /// changes.
        /// </summary>
        private int vPagina = 0;
        /// <summary>
        /// Public jagged array, one 9-slot string row per client, rebuilt by
        /// enviarMensajeWhatsAppMasivo and handed to FormWhatsAppExpress.
        /// </summary>
        public string[][] vDatosClientes = new String[0][];
        /// <summary>
        /// Total matches reported by the last search, taken from the CANTIDAD_REGISTROS column.
        /// btnExcel_Click uses it as the row count to request.
        /// </summary>
        private int vCantidadRegistrosEncontrados = 0;
        /// <summary>
        /// The single date-interval control shown inside pFiltros. buscarMensajes refreshes its
        /// dates before every query.
        /// </summary>
        TelneVex.UC.Filtros.UCIntervalos uCIntervalos = new UC.Filtros.UCIntervalos();
        /// <summary>
        /// Order matters here. The combo is filled before the tick-box column is added. The column
        /// is added before any DataSource is set, so it is column 0 and survives later rebinding,
        /// and the grid itself is left editable so the ticks can change.
        /// </summary>
        public FormMensajes()
        {
            InitializeComponent();
            loadFiltrosMensajes();
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            dgvMensajes.Columns.Add(col);
            dgvMensajes.Columns[0].Width = 30;
            dgvMensajes.Columns[0].HeaderText = "";
            // Every tick-box lookup uses the name SELECCIONAR: the select-all loop, the bulk send
            // and the read-only loop in buscarMensajes.
            dgvMensajes.Columns[0].Name = "SELECCIONAR";
            dgvMensajes.ReadOnly = false;
            cboTipoBusqueda.SelectedIndex = 0;
            loadIntervalos();
        }
        #endregion

        #region eventos
        private void FormMensajes_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does the same as dgvMensajes_MouseDown for clicks that land on the form. It hit-tests
        /// the grid with the event's coordinates.
        /// </summary>
        private void FormMensajes_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dgvMensajes.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    dgvMensajes.CurrentCell = dgvMensajes.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                }
            }
        }
        private void btnPushbullet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Drops the column only if it exists, so the export works with whatever column set
        /// FillMensajes returns for the chosen type. The same table is returned so the calls can be
        /// chained.
        /// </summary>
        private DataTable removerColumn(DataTable dt, string column)
        {
            if (dt.Columns.Contains(column)) dt.Columns.Remove(column);
            return dt;
        }

        /// <summary>
        /// Runs a fresh query instead of exporting the grid, so the exported sheet is not limited
        /// to the page on screen.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (dgvMensajes.RowCount > 0)
            {
                try
                {
                    // The combo items are BlCabeceraDetalle objects added by loadFiltrosMensajes,
                    // so the cast gives the type id stored for the selected entry.
                    int tipoMensaje = ((BlCabeceraDetalle)cboTipoBusqueda.SelectedItem).id_cabeceras_detalles;

                    var venta = new BlVenta();
                    string nofijarFecha = rbTodos.Checked ? "" : "S";
                    // Passes page 0 and a size equal to the last search's total, where
                    // buscarMensajes passes the current page and the text-box size. If no search
                    // has run yet, the total is still 0.
                    var mensajes = venta.FillMensajes(BusinessLayer.BlConfiguracion.bvDtDesde, BusinessLayer.BlConfiguracion.bvDtHasta, "S", BusinessLayer.BlConfiguracion.CCodigoAlmacen, tipoMensaje, 0, vCantidadRegistrosEncontrados, nofijarFecha);
                    // Removes the internal key and code columns before export. These are mostly
                    // the same columns buscarMensajes hides on screen, plus the count column.
                    mensajes = removerColumn(mensajes, "CODIGOVENTA");
                    mensajes = removerColumn(mensajes, "IDCLIENTE");
                    mensajes = removerColumn(mensajes, "IDGRADUACION");
                    mensajes = removerColumn(mensajes, "CONDICION_PAGO");
                    mensajes = removerColumn(mensajes, "DESPACHOALMACEN");
                    mensajes = removerColumn(mensajes, "ESTADOPAGO");
                    mensajes = removerColumn(mensajes, "CODIGOALMACEN");
                    mensajes = removerColumn(mensajes, "TIPOPAGO");
                    mensajes = removerColumn(mensajes, "TIPOVENTA");
                    mensajes = removerColumn(mensajes, "IDCAJACHICA");
                    mensajes = removerColumn(mensajes, "POSICION");
                    mensajes = removerColumn(mensajes, "NRODOC");
                    mensajes = removerColumn(mensajes, "BONIFICACION");
                    mensajes = removerColumn(mensajes, "SERIEDOC");
                    mensajes = removerColumn(mensajes, "MODO");
                    mensajes = removerColumn(mensajes, "CODDOCUMENTO");
                    mensajes = removerColumn(mensajes, "CANTIDAD_REGISTROS");
                    ClaseGenerica.exportToExcelEPPlus(mensajes, "mensajes");
                }
                catch (Exception ex)
                {
                    MensajesBox.MensajeError(" Error al exportar el Excel: " + ex.Message);
                }

            }
            else
            {
                MensajesBox.MensajeInformation("Debe haber por lo menos una fila para exportar en archivo Excel.");
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region metodos
        /// <summary>
        /// The Mostrar button searches from the current vPagina. That index is only reset by
        /// changing the message type.
        /// </summary>
        private void btnMostrarMensajes_Click(object sender, EventArgs e)
        {
            buscarMensajes();
        }
        /// <summary>
        /// Queries one page, binds it, derives the paging figures from the CANTIDAD_REGISTROS value
        /// carried in the first row, then hides and resizes columns by type index. Any exception,
        /// including a non-numeric or empty size box, ends in a single error message.
        /// </summary>
        private void buscarMensajes()
        {
            try
            {
                // Runs before FillMensajes reads BlConfiguracion.bvDtDesde and bvDtHasta, so any
                // date refresh the control performs takes effect in this query.
                uCIntervalos.refrescarFechas();
                // Sizes above 100 are reset to 100 and the search stops. The user has to press
                // Mostrar again to load with the capped size.
                if (Convert.ToInt32(txtRegistros.Text) > 100)
                {
                    MensajesBox.MensajeInformation("Maximo de registros a mostrar: 100");
                    txtRegistros.Text = "100";
                    return;
                }
                int tipoMensaje = ((BlCabeceraDetalle)cboTipoBusqueda.SelectedItem).id_cabeceras_detalles;

                var venta = new BlVenta();
                string nofijarFecha = rbTodos.Checked ? "" : "S";
                dgvMensajes.DataSource = venta.FillMensajes(BusinessLayer.BlConfiguracion.bvDtDesde, BusinessLayer.BlConfiguracion.bvDtHasta, "S", BusinessLayer.BlConfiguracion.CCodigoAlmacen, tipoMensaje, vPagina, Convert.ToInt32(txtRegistros.Text), nofijarFecha);

                // Last zero-based page index equals the rounded-up number of pages minus one. For
                // example, 25 records at 10 per page give Ceiling(2.5) = 3, minus 1 = 2, so pages
                // 0 to 2 are reachable. An empty result sets the value to 1.
                vCantidadRegistros = dgvMensajes.Rows.Count > 0 ? Math.Ceiling(Convert.ToDouble(dgvMensajes.Rows[0].Cells["CANTIDAD_REGISTROS"].Value.ToString()) / Convert.ToInt32(txtRegistros.Text)) - 1 : 1;   
                // The null result and message go to MensajesBox.MensajeAdvertencia. Column setup
                // runs only when that call returns false.
                if (!MensajesBox.MensajeAdvertencia(dgvMensajes.DataSource == null, "No se encontro ventas, procedimiento devolvio null: " + venta.MessageErrorConnection))
                {
                    dgvMensajes.Columns["CANTIDAD_REGISTROS"].Visible = false;
                    // Type indexes 0 and 1 return the wide sales layout. The tick box is forced
                    // back to the first display position and the internal sale columns are hidden.
                    if (cboTipoBusqueda.SelectedIndex == 0 || cboTipoBusqueda.SelectedIndex == 1)
                    {

                        dgvMensajes.Columns["SELECCIONAR"].DisplayIndex = 0;

                        dgvMensajes.Columns["IDGRADUACION"].Visible = false;
                        dgvMensajes.Columns["DESPACHOALMACEN"].Visible = false;
                        dgvMensajes.Columns["CODIGOVENTA"].Visible = false;
                        dgvMensajes.Columns["ESTADOPAGO"].Visible = false;
                        dgvMensajes.Columns["CODIGOALMACEN"].Visible = false;
                        dgvMensajes.Columns["TIPOPAGO"].Visible = false;
                        dgvMensajes.Columns["OBSERVACION"].Visible = false;
                        dgvMensajes.Columns["TIPOVENTA"].Visible = false;
                        dgvMensajes.Columns["IDCAJACHICA"].Visible = false;
                        dgvMensajes.Columns["IDCLIENTE"].Visible = false;
                        dgvMensajes.Columns["POSICION"].Visible = false;
                        dgvMensajes.Columns["CODDOCUMENTO"].Visible = false;
                        dgvMensajes.Columns["NRODOC"].Visible = false;
                        dgvMensajes.Columns["BONIFICACION"].Visible = false;
                        dgvMensajes.Columns["SERIEDOC"].Visible = false;
                        dgvMensajes.Columns["MODO"].Visible = false;
                        dgvMensajes.Columns["FECHA_ENVIO"].HeaderText = "ULTIMO ENVIO";
                        dgvMensajes.Columns["FECHA_ENVIO_MES"].HeaderText = "ULTIMO ENVIO DEL MES ACTUAL";
                        dgvMensajes.Columns["FECHA_ENVIO_MES"].Width = 120;
                        dgvMensajes.Columns["IDGRADUACION"].Width = 60;
                        dgvMensajes.Columns["VENDEDOR"].Width = 87;
                        dgvMensajes.Columns["DOCUMENTO"].Width = 115;
                        dgvMensajes.Columns["TOTAL"].Width = 60;
                        dgvMensajes.Columns["PAGADO"].Width = 60;
                        dgvMensajes.Columns["SALDO"].Width = 60;
                        dgvMensajes.Columns["FECHA"].Width = 70;
                        dgvMensajes.Columns["ENTREGA"].Width = 78;
                        dgvMensajes.Columns["ESTADO"].Width = 73;
                    }

                    // Indexes 2 and 3 return other column sets, so each one hides only the id
                    // column that its result contains.
                    if (cboTipoBusqueda.SelectedIndex == 2)
                    {
                        dgvMensajes.Columns["IDCLIENTE"].Visible = false;
                    }
                    else if (cboTipoBusqueda.SelectedIndex == 3)
                    {
                        dgvMensajes.Columns["IDGRADUACION"].Visible = false;
                    }
                    dgvMensajes.Columns["FECHA_ENVIO"].HeaderText = "ULTIMO ENVIO";
                    dgvMensajes.Columns["FECHA_ENVIO_MES"].HeaderText = "ULTIMO ENVIO DEL MES ACTUAL";
                    dgvMensajes.Columns["FECHA_ENVIO_MES"].Width = 120;
                    // Every row carries the same total in CANTIDAD_REGISTROS, so reading row 0 is
                    // enough. Zero rows give 0.
                    vCantidadRegistrosEncontrados = dgvMensajes.Rows.Count == 0 ? 0 : Convert.ToInt32(dgvMensajes.Rows[0].Cells["CANTIDAD_REGISTROS"].Value);
                    lblTotalRegistrosEncontrados.Text = "Registros Encontrados: " + (dgvMensajes.Rows.Count == 0 ? 0 : dgvMensajes.Rows[0].Cells["CANTIDAD_REGISTROS"].Value);
                    // Shows one-based numbers. With the example above, the first page reads
                    // "Pagina 1 de: 3".
                    lbPagina.Text = "Pagina " + (dgvMensajes.Rows.Count == 0 ? 0 : vPagina + 1) + " de: " + (dgvMensajes.Rows.Count == 0 ? 0 : vCantidadRegistros + 1);
                    dgvMensajes.Columns["CLIENTE"].Width = 250;
                    // Marks every bound column read-only so only the SELECCIONAR tick box stays
                    // editable in the grid.
                    for (int i = 0; i < dgvMensajes.Columns.Count; i++)
                    {
                        if (!dgvMensajes.Columns[i].Name.Contains("SELECCIONAR"))
                        {
                            dgvMensajes.Columns[dgvMensajes.Columns[i].Name].ReadOnly = true;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Buscar Ventas: " + ex.Message);
            }
        }
        /// <summary>
        /// Goes back one page only while above page 0, then searches again.
        /// </summary>
        private void lblAntes_Click(object sender, EventArgs e)
        {
            if (vPagina > 0)
            {
                vPagina--;
                buscarMensajes();
            }
        }

        /// <summary>
        /// Tries the next page and undoes the increment if it would pass the last page index. From
        /// page 2 of 0 to 2, vPagina becomes 3, fails the check and returns to 2 without a query.
        /// </summary>
        private void lblSiguiente_Click(object sender, EventArgs e)
        {
            vPagina++;
            if (vPagina <= vCantidadRegistros)
            {
                buscarMensajes();
            }
            else
            {
                vPagina--;
            }
        }
        /// <summary>
        /// A type change clears the grid and resets paging and labels. The column sets differ by
        /// type, so the old rows and page index are dropped. This also runs when the constructor
        /// sets SelectedIndex.
        /// </summary>
        private void cboTipoBusqueda_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvMensajes.DataSource = null;
            vPagina = 0;
            lblTotalRegistrosEncontrados.Text = "Registros Encontrados: 0";
            lbPagina.Text = "Pagina 0 - 0";
        }

        /// <summary>
        /// Clearing first leaves uCIntervalos as the only control in the panel.
        /// </summary>
        void loadIntervalos()
        {
            pFiltros.Controls.Clear();
            pFiltros.Controls.Add(uCIntervalos);
        }

        /// <summary>
        /// Handles a single client from the right-clicked row. The phone is checked with
        /// ClassWhatsApp.validarWhatsApp before the sending form opens. Each optional field falls
        /// back to an empty string or zero when its column is missing for the current type.
        /// </summary>
        void toolWhatsApp_Click(object sender, EventArgs e)
        {
            try
            {
                DTOWhatsApp enviar = new DTOWhatsApp()
                {
                    recipient = dgvMensajes.CurrentRow.Cells["TELEFONO"].Value.ToString(),
                };

                if (ClassWhatsApp.validarWhatsApp(enviar))
                {
                    // The combo position, not the stored id, picks the send type: index 0→1, 1→3,
                    // 2→2, any other index→4.
                    int tipoMensaje = cboTipoBusqueda.SelectedIndex;
                    FormWhatsAppExpress fm = new FormWhatsAppExpress()
                    {
                        vCliente = dgvMensajes.Columns.Contains("CLIENTE") ? dgvMensajes.CurrentRow.Cells["CLIENTE"].Value.ToString() : "",
                        vSaldo = dgvMensajes.Columns.Contains("SALDO") ? Convert.ToDouble(dgvMensajes.CurrentRow.Cells["SALDO"].Value) : 0d,
                        vTelefono = dgvMensajes.Columns.Contains("TELEFONO") ? dgvMensajes.CurrentRow.Cells["TELEFONO"].Value.ToString() : "",
                        vFechaCita = dgvMensajes.Columns.Contains("FECHA_CITA") ? Convert.ToDateTime(dgvMensajes.CurrentRow.Cells["FECHA_CITA"].Value).ToString("dd/MM/yyyy") : "",
                        vIdCliente = dgvMensajes.Columns.Contains("IDCLIENTE") ? Convert.ToInt32(dgvMensajes.CurrentRow.Cells["IDCLIENTE"].Value) : 0,
                        //DATOS ADICIONALES
                        vTipoMensaje = tipoMensaje == 0 ? 1 : tipoMensaje == 1 ? 3 : tipoMensaje == 2 ? 2 : 4,
                        vFechaEntrega = dgvMensajes.Columns.Contains("FECHA_ENTREGA") ? dgvMensajes.CurrentRow.Cells["FECHA_ENTREGA"].Value.ToString().Equals("-") ? "" : Convert.ToDateTime(dgvMensajes.CurrentRow.Cells["FECHA_ENTREGA"].Value).ToString("dd/MM/yyyy") : "",
                        vNroOrden = dgvMensajes.Columns.Contains("DOCUMENTO") ? dgvMensajes.CurrentRow.Cells["DOCUMENTO"].Value.ToString() : "",
                        vTipo = cboTipoBusqueda.SelectedItem.ToString(),
                        vIdTipoMensaje = ((BlCabeceraDetalle)cboTipoBusqueda.SelectedItem).id_cabeceras_detalles,
                        vCodigoVenta = dgvMensajes.Columns.Contains("CODIGOVENTA") ? dgvMensajes.CurrentRow.Cells["CODIGOVENTA"].Value.ToString() : ""
                    };
                    // Even after the WhatsApp check, a blank or whitespace phone only gets a
                    // warning, and the form does not open.
                    if (fm.vTelefono.Trim().Equals(""))
                    {
                        MensajesBox.MensajeAdvertencia("Mensaje: El cliente seleccionado no cuenta con telefono/celular");
                    }
                    else
                    {
                        // Enables and ticks exactly one option per type index: 0 lentes, 1
                        // pendiente de pago, 2 promociones, 3 cita. For any other index, lentes,
                        // promociones and pendiente de pago are all on and cita is off. The same
                        // table is repeated in the bulk path.
                        fm.rbRecordatorioLentes.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? true : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                        fm.rbPromociones.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? true : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                        fm.rbPendientePago.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? true : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                        fm.rbRecordatorioCita.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? true : false;

                        fm.rbRecordatorioLentes.Checked = cboTipoBusqueda.SelectedIndex == 0 ? true : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                        fm.rbPromociones.Checked = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? true : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                        fm.rbPendientePago.Checked = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? true : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                        fm.rbRecordatorioCita.Checked = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? true : false;

                        // Opens modally, so this handler does not return until the sending form
                        // closes.
                        fm.ShowDialog();
                    }
                }
                else
                {
                    MensajesBox.MensajeInformation("El número seleccionado no se encuentra registrado en WhatsApp");
                }
            }
            catch (Exception ex)
            {                
            }
        }

        /// <summary>
        /// Two passes over the grid. The first counts the ticked rows with a phone and collects the
        /// names of ticked rows without one. The second validates each ticked phone and fills
        /// vDatosClientes. The form opens only when no row is missing a phone and every phone
        /// passes validation.
        /// </summary>
        private void enviarMensajeWhatsAppMasivo()
        {
            try
            {
                int tipoMensaje = cboTipoBusqueda.SelectedIndex;
                int cantidad = 0;
                // A HashSet, so a client listed on several ticked rows is named once in the
                // missing-phone message.
                HashSet<string> lista = new HashSet<string>();
                foreach (DataGridViewRow dr in dgvMensajes.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["SELECCIONAR"].Value))
                    {
                        if (dr.Cells["TELEFONO"].Value.ToString().Equals(""))
                        {
                            lista.Add(dr.Cells["CLIENTE"].Value.ToString());
                        }
                        else
                        {
                            cantidad++;
                        }
                    }
                }

                // Any ticked row without a phone stops the whole send. The message lists those
                // clients, one per line.
                if (lista.Count > 0)
                {
                    var aNueva = lista.ToList();
                    string cadena = "";
                    foreach (string n in aNueva)
                    {
                        cadena += n + "\n";
                    }
                    MensajesBox.MensajeInformation("Clientes sin telefono/celular\n" + cadena);
                }
                else
                {
                    if (cantidad == 0)
                    {
                        MensajesBox.MensajeInformation("No se encontraron clientes son telefono/celular");
                    }
                    else
                    {
                        int indexInterno = 0;
                        // Sized from the first pass. Rows with empty phones have already stopped
                        // the send, so each row filled here is one of the counted rows and
                        // indexInterno stays within bounds.
                        vDatosClientes = new string[cantidad][];
                        var envioWhatsApp = true;
                        var mensajeFinal = "";
                        // Runs for every ticked row, so one WhatsApp check is made per ticked
                        // client.
                        for (int i = 0; i < dgvMensajes.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(dgvMensajes.Rows[i].Cells["SELECCIONAR"].Value))
                            {
                                DTOWhatsApp enviar = new DTOWhatsApp()
                                {
                                    recipient = dgvMensajes.Rows[i].Cells["TELEFONO"].Value.ToString(),
                                };
                                if (ClassWhatsApp.validarWhatsApp(enviar))
                                {
                                    if (!dgvMensajes.Rows[i].Cells["TELEFONO"].Value.ToString().Equals(""))
                                    {
                                        // Slot layout read by FormWhatsAppExpress: 0 phone, 1
                                        // client, 2 appointment date, 3 balance (default "0.00"),
                                        // 4 empty, 5 client id (default "0"), 6 delivery date ("-"
                                        // becomes empty), 7 document, 8 sale code. Dates are
                                        // written as dd/MM/yyyy.
                                        vDatosClientes[indexInterno] = new string[9];
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("TELEFONO") ? dgvMensajes.Rows[i].Cells["TELEFONO"].Value.ToString() : "", 0);
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("CLIENTE") ? dgvMensajes.Rows[i].Cells["CLIENTE"].Value.ToString() : "", 1);
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("FECHA_CITA") ? Convert.ToDateTime(dgvMensajes.Rows[i].Cells["FECHA_CITA"].Value).ToString("dd/MM/yyyy") : "", 2);
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("SALDO") ? dgvMensajes.Rows[i].Cells["SALDO"].Value.ToString() : "0.00", 3);
                                        vDatosClientes[indexInterno].SetValue("", 4);
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("IDCLIENTE") ? dgvMensajes.Rows[i].Cells["IDCLIENTE"].Value.ToString() : "0", 5);
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("FECHA_ENTREGA") ? dgvMensajes.Rows[i].Cells["FECHA_ENTREGA"].Value.ToString().Equals("-") ? "" : Convert.ToDateTime(dgvMensajes.Rows[i].Cells["FECHA_ENTREGA"].Value).ToString("dd/MM/yyyy") : "", 6);
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("DOCUMENTO") ? dgvMensajes.Rows[i].Cells["DOCUMENTO"].Value.ToString() : "", 7);
                                        vDatosClientes[indexInterno].SetValue(dgvMensajes.Columns.Contains("CODIGOVENTA") ? dgvMensajes.Rows[i].Cells["CODIGOVENTA"].Value.ToString() : "", 8);
                                        indexInterno++;
                                    }
                                }
                                else
                                {
                                    // Every failing number is collected so a single message lists
                                    // them all, and the form is then not opened.
                                    mensajeFinal += "El número " + dgvMensajes.Rows[i].Cells["TELEFONO"].Value.ToString() + " del cliente " + dgvMensajes.Rows[i].Cells["CLIENTE"].Value.ToString() + " no se encuentra registrado en WhatsApp\n";
                                    envioWhatsApp = false;
                                }
                            }
                        }
                        if (!mensajeFinal.Equals(""))
                        {
                            MensajesBox.MensajeInformation(mensajeFinal);
                        }
                        else
                        {
                            if (envioWhatsApp)
                            {
                                // The bulk form receives only the client array and the type
                                // values. The per-client fields are set only in the single-row
                                // path.
                                FormWhatsAppExpress fm = new FormWhatsAppExpress()
                                {
                                    vDatosClientes = vDatosClientes,
                                    vTipoMensaje = tipoMensaje == 0 ? 1 : tipoMensaje == 1 ? 3 : tipoMensaje == 2 ? 2 : 4,
                                    vTipo = cboTipoBusqueda.SelectedItem.ToString(),
                                    vIdTipoMensaje = ((BlCabeceraDetalle)cboTipoBusqueda.SelectedItem).id_cabeceras_detalles
                                };
                                fm.rbRecordatorioLentes.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? true : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                                fm.rbPromociones.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? true : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                                fm.rbPendientePago.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? true : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                                fm.rbRecordatorioCita.Enabled = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? true : false;

                                fm.rbRecordatorioLentes.Checked = cboTipoBusqueda.SelectedIndex == 0 ? true : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                                fm.rbPromociones.Checked = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? true : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                                fm.rbPendientePago.Checked = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? true : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? false : true;
                                fm.rbRecordatorioCita.Checked = cboTipoBusqueda.SelectedIndex == 0 ? false : cboTipoBusqueda.SelectedIndex == 1 ? false : cboTipoBusqueda.SelectedIndex == 2 ? false : cboTipoBusqueda.SelectedIndex == 3 ? true : false;

                                fm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al enviar mensajes: " + ex.Message);
            }
        }
        private void btnWhatsApp_Click(object sender, EventArgs e)
        {
            enviarMensajeWhatsAppMasivo();
        }

        /// <summary>
        /// Lets only digits and control keys such as backspace into the page-size box. Pasted text
        /// is not filtered here.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void chkSeleccionar_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTabla();
        }
        /// <summary>
        /// Sets every loaded row's tick to the checkbox state, so it acts only on the current
        /// page's rows.
        /// </summary>
        private void seleccionarTabla()
        {
            foreach (DataGridViewRow row in dgvMensajes.Rows)
            {
                row.Cells["SELECCIONAR"].Value = chkSeleccionar.Checked;
            }
        }

        /// <summary>
        /// A right click on a cell makes it current before the context menu opens. This way the
        /// WhatsApp, audit and client-edit items act on the row under the pointer instead of the
        /// previously selected one.
        /// </summary>
        private void dgvMensajes_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dgvMensajes.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    dgvMensajes.CurrentCell = dgvMensajes.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                }
            }
        }

        /// <summary>
        /// Loads the details of header id 1 and adds one BlCabeceraDetalle per row. Later code
        /// casts SelectedItem to that type and relies on the position of each entry in this list.
        /// </summary>
        private void loadFiltrosMensajes()
        {
            var cabecera = new BlCabeceraDetalle();
            cabecera.Cabeceras = new BlCabecera() { id_cabecera = 1 };
            DataTable dtCabeceras = cabecera.GetCabeceraDetallesIdCabecera();
            for (int i = 0; i < dtCabeceras.Rows.Count; i++)
            {
                cabecera = new BlCabeceraDetalle();
                cabecera.id_cabeceras_detalles = Convert.ToInt32(dtCabeceras.Rows[i]["id_cabeceras_detalles"]);
                cabecera.descripcion = dtCabeceras.Rows[i]["descripcion"].ToString();
                cboTipoBusqueda.Items.Add(cabecera);
            }

            // Selecting index 0 fails with an exception if the query returned no rows, because the
            // combo would be empty.
            cboTipoBusqueda.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the history form with the selected type id as first argument and the row's
        /// IDCLIENTE as second, despite the local names.
        /// </summary>
        private void toolAuditoria_Click(object sender, EventArgs e)
        {
            int tipo = Convert.ToInt32(dgvMensajes.CurrentRow.Cells["IDCLIENTE"].Value);
            int id = ((BlCabeceraDetalle)cboTipoBusqueda.SelectedItem).id_cabeceras_detalles;
            FormHistorialWhatsApp form = new FormHistorialWhatsApp(id, tipo);
            form.ShowDialog();
        }

        private void toolDatosClientes_Click(object sender, EventArgs e)
        {
            modificarCliente();
        }

        /// <summary>
        /// Loads the client of the current row, opens the client form pre-filled from that record,
        /// and reloads the current page after editing.
        /// </summary>
        private void modificarCliente()
        {
            try
            {
                // Requires a current row, otherwise shows "No hay nada seleccionado".
                if (!MensajesBox.IsNullMensajeValidacion(dgvMensajes.CurrentRow, "No hay nada seleccionado"))
                {
                    BlCliente _cliente = new BlCliente();
                    _cliente.IdCliente = int.Parse(dgvMensajes.CurrentRow.Cells["IDCLIENTE"].Value.ToString());
                    DataTable dt = _cliente.getCliente();

                    // A null table means the lookup failed. The connection message is shown and
                    // the form is not opened.
                    if (!MensajesBox.MensajeValidacion(dt == null, "Error de Conexión : " + _cliente.MessageErrorConnection))
                    {
                        Ralnevex.FormCliente _nuevoCliente = new Ralnevex.FormCliente(_cliente.IdCliente)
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
                        // The client type picks which identity number is loaded: "0" DNI, "1" RUC,
                        // anything else the foreign-resident number. Only one of them is set.
                        if (_nuevoCliente.GetSetTipo.Equals("0"))
                        {
                            _nuevoCliente.GetSetDni = (dt.Rows[0]["Dni"] + "").Trim();
                        }
                        else if (_nuevoCliente.GetSetTipo.Equals("1"))
                        {
                            _nuevoCliente.GetSetRuc = (dt.Rows[0]["Ruc"] + "").Trim();
                        }
                        else
                        {
                            _nuevoCliente.GetSetnroextranjeria = (dt.Rows[0]["nroextranjeria"] + "").Trim();
                        }
                        _nuevoCliente.ShowDialog();

                        if (_nuevoCliente.ExisteCambios) //Actualiza la grilla solo si hubieron cambios en los clientes
                        {
                            buscarMensajes();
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
        /// Runs for every cell, but it tests the row's ESTADO value, so all cells of an ANULADA row
        /// are drawn orange-red with strikeout. It does nothing when the current result has no
        /// ESTADO column.
        /// </summary>
        private void dgvMensajes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvMensajes.Columns.Contains("ESTADO"))
                {
                    // If reading ESTADO fails, for example on a null cell, the error box is shown
                    // from inside the formatting event, and this can happen once per cell painted.
                    if (dgvMensajes.Rows[e.RowIndex].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        e.CellStyle.ForeColor = Color.OrangeRed;
                        e.CellStyle.Font = new Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Strikeout);
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al aplicar formato de colores: " + ex.Message);
            }
        }
        #endregion
    }
}
