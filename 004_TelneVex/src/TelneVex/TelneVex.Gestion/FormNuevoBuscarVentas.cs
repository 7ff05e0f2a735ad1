/*
 * Shows sales in a paged grid, filtered by one of four search modes, each with its own filter
 * control placed in pFiltros; the filter values are read from static BlConfiguracion bv* fields.
 * buscarVentas does the main work: it checks the page size and text length, asks
 * BlVenta.FillVentaDirecta for one page, hides internal columns, updates the page labels and calls
 * calcularTotales. Totals come from summing the grid or, when matches exceed one page, from a
 * server query, and a cached filter snapshot and match count let paging skip that query. Buttons
 * and context menu items act on dgvVentas.CurrentRow, and several then set desdeBotonMostrar and
 * call buscarVentas to reload from page 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer.Documentos;
using Ralnevex.ClassLib.Command;
using TelneVex.Clientes.Comandos;
using Ralnevex.Dialogos;
using TelneVex.Ventas;
using TelneVex.Dialogos;
using TelneVex.Servicios;
using Ralnevex.Ventas;
using TelneVex.Logistica;
using TelneVex.HistoriaClinica;
using TelneVex.UC.BuscarVentas;

namespace TelneVex.Gestion
{
    public partial class FormNuevoBuscarVentas : FormMasterForm
    {
        /// <summary>
        /// vPagina is the zero-based page sent to the query. vCantidadRegistrosEncontrados keeps
        /// the total match count from the last load, and the Excel export uses it as its page size
        /// so that one call fetches every match.
        /// </summary>
        int vCantidadRegistrosEncontrados = 0, vPagina = 0;
        /// <summary>
        /// Holds the zero-based index of the last page, not a row count, and lblSiguiente_Click
        /// compares vPagina against it. It is a double because it comes out of Math.Ceiling.
        /// </summary>
        double vCantidadRegistros = 0;
        /// <summary>
        /// These two filter controls are created once and reused, so whatever the user set in them
        /// survives switching the search mode away and back. The other two modes build a fresh
        /// control on each switch.
        /// </summary>
        UCTodasVentas uCTodasVentas = new UCTodasVentas();
        UCEstadoPagoEntregas uCEstadoPagoEntregas = new UCEstadoPagoEntregas();
        /// <summary>
        /// True when a search should start over: buscarVentas then resets vPagina to 0 and
        /// calcularTotales recalculates. The paging labels set it to false, so the current page is
        /// kept and an unchanged search can skip the totals.
        /// </summary>
        bool desdeBotonMostrar = true;
        public FormNuevoBuscarVentas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form opens: it picks mode 0, applies the group-based visibility and loads
        /// the first page.
        /// </summary>
        private void FormNuevoBuscarVentas_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which clears the shared filters and
            // puts the first filter control in pFiltros before the first search runs below.
            cboTipoBusqueda.SelectedIndex = 0;
            desdeBotonMostrar = true;

            // Only users whose group id is 1 get the bulk delivery button, sale-data editing,
            // document reactivation and the totals boxes. calcularTotales checks the boxes'
            // Visible flags, so for other groups it just writes zeros.
            btnCambiarEstadoEntrega.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            tsmEditarDatosVenta.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            txtTotal.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            txtCobrado.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            txtSaldo.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            lblTotal.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            lblCobrado.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            lblSaldo.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
            tsmActivarDocumento.Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;

            buscarVentas();
        }

        private void cboTipoBusqueda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter values live in static BlConfiguracion fields that the whole search reads,
            // so they are cleared on each mode change. This keeps a value set in one mode out of
            // the query of another.
            BlConfiguracion.bvAnulados = false;
            BlConfiguracion.bvSerie = "";
            BlConfiguracion.bvDocumento = "";
            BlConfiguracion.bvSerie = "";
            BlConfiguracion.bvCliente = "";
            BlConfiguracion.bvCodigoEstadoEntrega = "";
            // Indexes 0 to 3 match the four combo items in order. Any other index leaves the panel
            // empty.
            if (cboTipoBusqueda.SelectedIndex == 0)
            {
                pFiltros.Controls.Clear();
                pFiltros.Controls.Add(uCTodasVentas);
            }
            else if (cboTipoBusqueda.SelectedIndex == 1)
            {
                pFiltros.Controls.Clear();
                pFiltros.Controls.Add(uCEstadoPagoEntregas);
            }
            else if (cboTipoBusqueda.SelectedIndex == 2)
            {
                // A new client filter control is built on every switch to this mode, and it
                // receives this form as its constructor argument.
                UCClientes uCClientes = new UCClientes(this);
                pFiltros.Controls.Clear();
                pFiltros.Controls.Add(uCClientes);
            }
            else if (cboTipoBusqueda.SelectedIndex == 3)
            {
                // A new document filter control is also built on every switch, so a number typed
                // earlier in this mode is not kept.
                UCBuscadorDocumentos uCBuscadorDoc = new UCBuscadorDocumentos();
                pFiltros.Controls.Clear();
                pFiltros.Controls.Add(uCBuscadorDoc);
            }
            else
            {
                pFiltros.Controls.Clear();
            }
        }

        private void btnMostrarVentas_Click(object sender, EventArgs e)
        {
            // A click on Mostrar always starts from the first page.
            desdeBotonMostrar = true;
            buscarVentas();
        }
        /// <summary>
        /// Snapshot of the filters used by the last totals calculation. esBusquedaRepetida compares
        /// the current filters with it and overwrites it when they differ. fechaDesde starts null,
        /// so the first comparison never matches.
        /// </summary>
        DateTime? fechaDesde = null, fechaHasta = null;
        string serie = "", cliente = "", nroDoc = "", estadoEntrega = "", porEstadoPago = "", porFecha = "", codigoAlmacen = "";
        bool estadoPago = false;
        /// <summary>
        /// Match count seen by verificarRegistrosNuevos on its previous call. It lets the totals
        /// notice when the same filters now return a different number of records.
        /// </summary>
        int cantidadRegistrosEncontrados = 0;

        /// <summary>
        /// Runs one paged query with the current shared filters and fills the grid. The order
        /// matters: dates are refreshed, the page size and text length are checked, the page is
        /// reset when desdeBotonMostrar is set, the query runs, and only then are columns hidden
        /// and totals computed. Any exception, including one from an empty txtRegistros, ends in
        /// the catch block's message.
        /// </summary>
        public void buscarVentas()
        {
            try
            {
                // The selected mode also sets two flags sent to the query: "S" for the pay-state
                // flag only in mode 1, and "S" for the date flag in modes 0 and 1.
                int indTBus = cboTipoBusqueda.SelectedIndex;
                // Actualiza Fechas
                if (indTBus == 0)
                {
                    // Only the two date-based filter controls are asked to refresh their dates,
                    // before the query reads bvDtDesde and bvDtHasta.
                    uCTodasVentas.refrescarFechas();
                }
                else if (indTBus == 1)
                {
                    uCEstadoPagoEntregas.refrescarFechas();
                }

                BlVenta blVentas = new BlVenta();
                // A page size above 100 is clamped to 100 and the search is abandoned. The user
                // has to search again to load the grid.
                if (Convert.ToInt32(txtRegistros.Text) > 100)
                {
                    MensajesBox.MensajeInformation("Maximo de registros a mostrar: 100");
                    txtRegistros.Text = "100";
                    return;
                }

                // In client mode or document mode at least three characters are needed. A value
                // such as "ab" shows a message, and the grid keeps its previous contents.
                if (BlConfiguracion.bvCliente.Length < 3 && indTBus == 2)
                {
                    MensajesBox.MensajeInformation("Ingrese minimo 3 carácteres");
                    return;
                }

                if (BlConfiguracion.bvDocumento.Length < 3 && indTBus == 3)
                {
                    MensajesBox.MensajeInformation("Ingrese minimo 3 carácteres");
                    return;
                }
                if (desdeBotonMostrar) { vPagina = 0; }
                
                // vPagina and the page size pick which slice the query returns. The last argument
                // is "D" when bvAnulados is set and "H" otherwise.
                dgvVentas.DataSource = blVentas.FillVentaDirecta(BlConfiguracion.bvDtDesde, BlConfiguracion.bvDtHasta, BlConfiguracion.bvSerie,
                    BlConfiguracion.bvCliente, BlConfiguracion.bvDocumento, BlConfiguracion.bvCodigoEstadoEntrega, BlConfiguracion.bvEstadoPago,
                    cboTipoBusqueda.SelectedIndex == 1 ? "S" : "",
                    cboTipoBusqueda.SelectedIndex == 0 || cboTipoBusqueda.SelectedIndex == 1 ? "S" : "", BlConfiguracion.CCodigoAlmacen, vPagina, Convert.ToInt32(txtRegistros.Text),
                    BlConfiguracion.bvAnulados ? "D" : "H");
                // CANTIDAD_REGISTROS in the first row carries the total match count, so this gives
                // the last zero-based page index. Example: 23 matches with page size 10 gives
                // Ceiling(2.3) - 1 = 2, so the pages are 0, 1 and 2. An empty grid gives 1.
                vCantidadRegistros = dgvVentas.Rows.Count > 0 ? Math.Ceiling(Convert.ToDouble(dgvVentas.Rows[0].Cells["CANTIDAD_REGISTROS"].Value.ToString()) / Convert.ToInt32(txtRegistros.Text)) -1: 1;
                // The column setup runs only when the query returned a data source. Each column
                // name below must exist in the returned table, or the indexer throws and the catch
                // shows the error.
                if (!MensajesBox.MensajeAdvertencia(dgvVentas.DataSource == null, "No se encontro ventas, procedimiento devolvio null: " + blVentas.MessageErrorConnection))
                {
                    // Keys, codes and the per-query totals stay in the table for the row actions
                    // to read but are hidden from the user.
                    dgvVentas.Columns["IDGRADUACION"].Visible = false;
                    dgvVentas.Columns["CANTIDAD_REGISTROS"].Visible = false;
                    dgvVentas.Columns["CONDICION_PAGO"].Visible = false;
                    dgvVentas.Columns["DESPACHOALMACEN"].Visible = false;
                    dgvVentas.Columns["CODIGOVENTA"].Visible = false;
                    dgvVentas.Columns["ESTADOPAGO"].Visible = false;
                    dgvVentas.Columns["CODIGOALMACEN"].Visible = false;
                    dgvVentas.Columns["TIPOPAGO"].Visible = false;
                    dgvVentas.Columns["OBSERVACION"].Visible = false;
                    dgvVentas.Columns["TIPOVENTA"].Visible = false;
                    dgvVentas.Columns["IDCAJACHICA"].Visible = false;
                    dgvVentas.Columns["IDCLIENTE"].Visible = false;
                    dgvVentas.Columns["POSICION"].Visible = false;
                    dgvVentas.Columns["CODDOCUMENTO"].Visible = false;
                    dgvVentas.Columns["NRODOC"].Visible = false;
                    dgvVentas.Columns["BONIFICACION"].Visible = false;
                    dgvVentas.Columns["SERIEDOC"].Visible = false;
                    dgvVentas.Columns["MODO"].Visible = false;
                    dgvVentas.Columns["TOTALES_TOTAL"].Visible = false;
                    dgvVentas.Columns["TOTALES_COBROS"].Visible = false;
                    dgvVentas.Columns["TOTALES_SALDO"].Visible = false;
                    dgvVentas.Columns["ESTADOVENTA"].Visible = false;
                    // The SEL. checkbox column feeds listCodigoVenta and the bulk delivery button,
                    // so it is shown only to group 1.
                    dgvVentas.Columns["SEL."].Visible = BlConfiguracion.CIdGrupo == 1 ? true : false;
                    dgvVentas.Columns["SEL."].Width = 50;
                    dgvVentas.Columns["CLIENTE"].Width = 200;
                    dgvVentas.Columns["IDGRADUACION"].Width = 60;
                    dgvVentas.Columns["VENDEDOR"].Width = 100;
                    dgvVentas.Columns["DOCUMENTO"].Width = 115;
                    dgvVentas.Columns["TOTAL"].Width = 60;
                    dgvVentas.Columns["PAGADO"].Width = 60;
                    dgvVentas.Columns["SALDO"].Width = 60;
                    dgvVentas.Columns["FECHA"].Width = 70;
                    dgvVentas.Columns["ENTREGA"].Width = 78;
                    dgvVentas.Columns["ESTADO"].Width = 73;

                    // An empty grid counts as 0 matches, which also makes a later Excel export ask
                    // for a page size of 0.
                    vCantidadRegistrosEncontrados = dgvVentas.Rows.Count == 0 ? 0 : Convert.ToInt32(dgvVentas.Rows[0].Cells["CANTIDAD_REGISTROS"].Value);
                    lblTotalRegistrosEncontrados.Text = "Registros Encontrados: " + (dgvVentas.Rows.Count == 0 ? 0 : dgvVentas.Rows[0].Cells["CANTIDAD_REGISTROS"].Value);
                    // The page label uses one-based numbers. With 23 matches, page size 10 and
                    // vPagina 1 it reads "Pagina 2 de: 3". Both numbers show 0 when no rows came
                    // back.
                    lbPagina.Text = "Pagina " + (dgvVentas.Rows.Count == 0 ? 0 : vPagina + 1) + " de: " + (dgvVentas.Rows.Count == 0 ? 0 : vCantidadRegistros + 1);
                    // Calcular Totales
                    calcularTotales();
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Buscar Ventas: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the three totals boxes. Totals are recalculated when the filters changed, when
        /// desdeBotonMostrar is set or when the match count moved. While paging with unchanged
        /// filters and count, the boxes keep their values and the server totals query is not
        /// repeated.
        /// </summary>
        private void calcularTotales()
        {
            try
            {
                // Because of the short-circuit order, esBusquedaRepetida always runs, which keeps
                // its filter snapshot current. Swapping the two operands would skip that update on
                // new searches.
                if (esBusquedaRepetida() && !desdeBotonMostrar)
                {
                    // Paging with the same filters returns early unless the total match count
                    // changed since the last call.
                    if (!verificarRegistrosNuevos())
                        return;
                }else
                {
                    // On a new search the return value is ignored. The call only records the new
                    // match count, so later pages compare against it.
                    verificarRegistrosNuevos();
                }
                // The boxes are visible only to group 1 users, as set on load.
                if (txtTotal.Visible || txtCobrado.Visible || txtSaldo.Visible)
                {
                    if (dgvVentas.Rows.Count > 0)
                    {
                        // When the matches exceed one page, the grid holds only part of them. The
                        // totals are then requested from the server with the same filters but
                        // without the paging arguments.
                        if (Convert.ToInt32(dgvVentas.Rows[0].Cells["CANTIDAD_REGISTROS"].Value) > Convert.ToInt32(txtRegistros.Text))
                        {
                            BlVenta blVentas = new BlVenta();
                            DataTable dtTotales = blVentas.ConsultaTotalesVentas(BlConfiguracion.bvDtDesde, BlConfiguracion.bvDtHasta, BlConfiguracion.bvSerie,
                                BlConfiguracion.bvCliente, BlConfiguracion.bvDocumento, BlConfiguracion.bvCodigoEstadoEntrega, BlConfiguracion.bvEstadoPago, cboTipoBusqueda.SelectedIndex == 1 ? "S" : "",
                                cboTipoBusqueda.SelectedIndex == 0 || cboTipoBusqueda.SelectedIndex == 1 ? "S" : "", BlConfiguracion.CCodigoAlmacen);
                            if (dtTotales != null)
                            {
                                // An empty totals table shows "0.00". Otherwise each value is
                                // formatted with "N2": two decimals with group separators.
                                txtTotal.Text = dtTotales.Rows.Count == 0 ? "0.00" : Convert.ToDouble(dtTotales.Rows[0]["TOTALES_TOTAL"]).ToString("N2");
                                txtCobrado.Text = dtTotales.Rows.Count == 0 ? "0.00" : Convert.ToDouble(dtTotales.Rows[0]["TOTALES_COBROS"]).ToString("N2");
                                txtSaldo.Text = dtTotales.Rows.Count == 0 ? "0.00" : Convert.ToDouble(dtTotales.Rows[0]["TOTALES_SALDO"]).ToString("N2");
                            }else
                            {
                                // A null totals table shows a warning and zeroes the boxes instead
                                // of leaving the old figures.
                                MensajesBox.MensajeAdvertencia("Error al cargar los totales devolvio null, respuesta tardo demasiado.");
                                formatearTotales();
                            }
                        }
                        else
                        {
                            // All matches fit in the grid, so the totals are summed locally,
                            // skipping ANULADA rows, and the balance is total minus paid. Rows
                            // with totals 100, 50 (ANULADA) and 20 and payments 60, 0 and 20 give
                            // 120, 80 and 40.
                            double totalTotal = 0, pagadoTotal = 0, saldoTotal = 0;
                            for (int i = 0; i < dgvVentas.Rows.Count; i++)
                            {
                                if(dgvVentas.Rows[i].Cells["ESTADO"].Value.ToString() != "ANULADA")
                                {
                                    totalTotal += Double.Parse(dgvVentas.Rows[i].Cells["TOTAL"].Value.ToString());
                                    pagadoTotal += Double.Parse(dgvVentas.Rows[i].Cells["PAGADO"].Value.ToString());
                                }
                            }
                            saldoTotal = totalTotal - pagadoTotal;
                            txtTotal.Text = totalTotal.ToString("N2");
                            txtCobrado.Text = pagadoTotal.ToString("N2");
                            txtSaldo.Text = saldoTotal.ToString("N2");
                        }
                    }
                    else
                    {
                        formatearTotales();
                    }
                }
                else
                {
                    formatearTotales();
                }
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Ocurrio un error al calcular los totales: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns true when every current filter equals the stored snapshot; this includes the two
        /// mode-based flags and the warehouse code, and dates are compared by day only. Otherwise
        /// it stores the current values and returns false, so two calls in a row with the same new
        /// filters return false, then true. An exception returns false, and the caller then treats
        /// the search as new.
        /// </summary>
        private bool esBusquedaRepetida()
        {
            try
            {
                if (fechaDesde?.Date  == BlConfiguracion.bvDtDesde.Date &&
                    fechaHasta?.Date  == BlConfiguracion.bvDtHasta.Date &&
                    serie             == BlConfiguracion.bvSerie &&
                    cliente           == BlConfiguracion.bvCliente &&
                    nroDoc            == BlConfiguracion.bvDocumento &&
                    estadoEntrega     == BlConfiguracion.bvCodigoEstadoEntrega &&
                    estadoPago        == BlConfiguracion.bvEstadoPago &&
                    porEstadoPago     == (cboTipoBusqueda.SelectedIndex == 1 ? "S" : "") &&
                    porFecha          == (cboTipoBusqueda.SelectedIndex == 0 || cboTipoBusqueda.SelectedIndex == 1 ? "S" : "") &&
                    codigoAlmacen     == BlConfiguracion.CCodigoAlmacen)
                    return true;
                fechaDesde = BlConfiguracion.bvDtDesde;
                fechaHasta = BlConfiguracion.bvDtHasta;
                serie = BlConfiguracion.bvSerie;
                cliente = BlConfiguracion.bvCliente;
                nroDoc = BlConfiguracion.bvDocumento;
                estadoEntrega = BlConfiguracion.bvCodigoEstadoEntrega;
                estadoPago = BlConfiguracion.bvEstadoPago;
                porEstadoPago = cboTipoBusqueda.SelectedIndex == 1 ? "S" : "";
                porFecha = cboTipoBusqueda.SelectedIndex == 0 || cboTipoBusqueda.SelectedIndex == 1 ? "S" : "";
                codigoAlmacen = BlConfiguracion.CCodigoAlmacen;
                return false;
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Ocurrio un error al validar si el filtro de busqueda es repetido: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the first row's CANTIDAD_REGISTROS differs from the cached count,
        /// and updates the cache at the same time. An empty grid returns false and keeps the cache.
        /// An exception returns true so that the totals are recalculated.
        /// </summary>
        private bool verificarRegistrosNuevos()
        {
            try
            {
                if (dgvVentas.Rows.Count > 0)
                {
                    if (cantidadRegistrosEncontrados != Convert.ToInt32(dgvVentas.Rows[0].Cells["CANTIDAD_REGISTROS"].Value))
                    {
                        cantidadRegistrosEncontrados = Convert.ToInt32(dgvVentas.Rows[0].Cells["CANTIDAD_REGISTROS"].Value);
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Ocurrio un error al validar si hay nuevos registros: " + ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Zeroes the boxes where no totals apply: hidden boxes, an empty grid or a failed totals
        /// query.
        /// </summary>
        private void formatearTotales()
        {
            txtTotal.Text = "0.00";
            txtCobrado.Text = "0.00";
            txtSaldo.Text = "0.00";
        }

        /// <summary>
        /// Runs for each painted cell, but it reads its row's ESTADO and SALDO, so every cell of a
        /// row gets the same style. ANULADA rows are marked, and other rows with a positive SALDO
        /// get blue text.
        /// </summary>
        private void dgvVentas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvVentas.Rows[e.RowIndex].Cells["ESTADO"].Value.ToString() == "ANULADA")
                {
                    // PTachaAnulados chooses between orange-red strike-through text and an
                    // orange-red background. With the background style the text turns red unless
                    // POSICION is "F".
                    if (BlConfiguracion.PTachaAnulados)
                    {
                        e.CellStyle.ForeColor = Color.OrangeRed;
                        e.CellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Strikeout);
                    }else
                    {
                        e.CellStyle.BackColor = Color.OrangeRed;
                        if (dgvVentas.Rows[e.RowIndex].Cells["POSICION"].Value.ToString() != "F")
                        {
                            e.CellStyle.ForeColor = Color.Red;
                        }
                    }
                }else if(Double.Parse(dgvVentas.Rows[e.RowIndex].Cells["SALDO"].Value.ToString()) > 0)
                {
                    e.CellStyle.ForeColor = Color.Blue;
                }
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Error al aplicar formato de colores: " + ex.Message);
            }
        }

        /// <summary>
        /// A right click does not move the current cell by itself, so the row under the mouse is
        /// made current here. The context menu handlers all read dgvVentas.CurrentRow.
        /// </summary>
        private void dgvVentas_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = this.dgvVentas.HitTest(e.X, e.Y);
                // Clicks on headers or on empty space leave the current cell as it was.
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    dgvVentas.CurrentCell = dgvVentas.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                }
            }
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            anularVenta();
        }

        /// <summary>
        /// Checks run in this order: a row is selected, the sale is not already ANULADA, and its
        /// IDCAJACHICA equals the current caja id, compared as text. Users outside group 1 must
        /// pass the master key dialog when GClaveMaestra is set. Everyone else goes straight to
        /// anular.
        /// </summary>
        private void anularVenta()
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    if (!MensajesBox.MensajeValidacion(dgvVentas.CurrentRow.Cells["ESTADO"].Value.ToString() == "ANULADA", true, "La venta ya ha sido Anulada"))
                    {
                        if (!MensajesBox.MensajeValidacion(dgvVentas.CurrentRow.Cells["IDCAJACHICA"].Value.ToString() != BlConfiguracion.CIdCajaChica + "", "No se puede Anular una Venta de una Caja Pasada"))
                        {
                            if (BlConfiguracion.CIdGrupo != 1)
                            {
                                if (BlConfiguracion.GClaveMaestra)
                                {
                                    FormValidarClaveMaestra frmclave = new FormValidarClaveMaestra();
                                    frmclave.ShowDialog();
                                    if (frmclave.rpta)
                                    {
                                        anular();
                                    }else
                                    {
                                        MensajesBox.MensajeError("Clave incorrecta");
                                    }
                                }else
                                {
                                    anular();
                                }
                            }else
                            {
                                anular();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Anular la Venta: " + ex.Message);
            }
        }
        /// <summary>
        /// Builds the annulment from the current row with annulment type 1, the configured current
        /// date and the current user. It then fetches the sale's outgoing stock movements, which go
        /// to AnularVentaDirecta along with the paid flag.
        /// </summary>
        private void anular(string motivo_anula = "")
        {
            BlVenta blVenta = new BlVenta()
            {
                CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                CodigoAlmacen = dgvVentas.CurrentRow.Cells["CODIGOALMACEN"].Value.ToString(),
                TipoVenta = dgvVentas.CurrentRow.Cells["TIPOVENTA"].Value.ToString(),
                MotivoAnula = motivo_anula,
                IdTipoAnulacion = 1,
                FechaAnula = BlConfiguracion.CFechaActual,
                UsuarioAnula = BlConfiguracion.CResponsable
            };

            BlMovimiento blMovimiento = new BlMovimiento()
            {
                CodigoVenta = blVenta.CodigoVenta
            };
            DataTable dtSalidas = blMovimiento.GetSalidasPorVenta();
            // Without the movement table the annulment is not attempted.
            if (dtSalidas == null)
            {
                MensajesBox.MensajeAdvertencia("Error al Obtener las Salidas de la Venta, procedimiento devolvio null: " + 
                    blMovimiento.MessageErrorConnection);
                return;
            }
            // Any PAGADO other than 0 counts as paid and blocks the annulment with a message, so
            // the payments must be removed first.
            bool pagado = Double.Parse(dgvVentas.CurrentRow.Cells["PAGADO"].Value.ToString()) == 0 ? false : true;
            // The else below belongs to the inner if, so the database warning appears only when
            // AnularVentaDirecta returns 0. A result other than 0 shows success and reloads the
            // list from page 0.
            if(!MensajesBox.MensajeValidacion(pagado, "La venta presenta pagos pendientes, debe quitar o anular sus pagos y luego volver a este módulo"))
                if (blVenta.AnularVentaDirecta(dtSalidas, pagado) != 0)
                {
                    MensajesBox.MensajeNormal("Venta Anulada Correctamente");
                    desdeBotonMostrar = true;
                    buscarVentas();
                }
                else
                    MensajesBox.MensajeAdvertencia("Error al Anular Venta en la BD: " + blVenta.MessageErrorConnection);
        }

        /// <summary>
        /// Loads the stored sale with GetDatosVenta and opens it in FormDetalleVentaOA together
        /// with the row's graduación id.
        /// </summary>
        private void btnVerDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    // Once shown, the wait form is cleared on each way out: on a null result,
                    // before the modal dialog opens and in the catch. This way it does not stay
                    // over the detail window.
                    WaitFormRalnevex.Wait();
                    BlVenta blVenta = new BlVenta()
                    {
                        CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString()
                    };
                    DataTable dtDetalle = blVenta.GetDatosVenta();
                    if (MensajesBox.MensajeAdvertencia(dtDetalle == null, "No se encontro datos de la venta, procedimiento devolvio null: " + blVenta.MessageErrorConnection))
                    {
                        WaitFormRalnevex.ClearWait();
                        return;
                    }
                    FormDetalleVentaOA formVentaDetalle = new FormDetalleVentaOA();
                    // An empty IDGRADUACION cell is passed as 0.
                    formVentaDetalle.LoadDatos(dtDetalle, blVenta.CodigoVenta,
                        dgvVentas.CurrentRow.Cells["IDGRADUACION"].Value + "" == "" ? 0 : int.Parse(dgvVentas.CurrentRow.Cells["IDGRADUACION"].Value.ToString()));
                    WaitFormRalnevex.ClearWait();
                    formVentaDetalle.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error al ver el Detalle de la Venta: " + ex.Message);
            }
        }

        private void btnImprimirVenta_Click(object sender, EventArgs e)
        {
            imprimirVenta();
        }

        /// <summary>
        /// Used by both the button and the context menu item. GPrintConOrdenTrabajoVta decides
        /// between the print that also takes the sale code and the plain sale print. Both use the
        /// same table from PrintNotaVenta.
        /// </summary>
        private void imprimirVenta()
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    BlVenta blVenta = new BlVenta()
                    {
                        CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString()
                    };
                    DataTable dtVenta = blVenta.PrintNotaVenta();
                    if (!MensajesBox.MensajeAdvertencia(dtVenta == null, "No se encontro la venta, procedimiento devolvio null: " + blVenta.MessageErrorConnection))
                    {
                        if (BlConfiguracion.GPrintConOrdenTrabajoVta)
                        {
                            new RlDocumentos().PrintNotaVentaTelneVex(dtVenta, BlConfiguracion.CResponsable, blVenta.CodigoVenta);
                        }else
                        {
                            new RlDocumentos().PrintVenta(dtVenta, BlConfiguracion.CResponsable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError(" Error al Imprimir la Venta: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the grid query again from page 0 with the page size set to the last total match
        /// count. The export therefore holds every match of the current filters, not only the
        /// visible page. The internal columns are dropped before the sheet named "VentasDirectas"
        /// is written through EPPlus.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                BlVenta blVentas = new BlVenta();
                DataTable dtGrillaVenta = blVentas.FillVentaDirecta(BlConfiguracion.bvDtDesde, BlConfiguracion.bvDtHasta, BlConfiguracion.bvSerie,
                    BlConfiguracion.bvCliente, BlConfiguracion.bvDocumento, BlConfiguracion.bvCodigoEstadoEntrega, BlConfiguracion.bvEstadoPago,
                    cboTipoBusqueda.SelectedIndex == 1 ? "S" : "",
                    cboTipoBusqueda.SelectedIndex == 0 || cboTipoBusqueda.SelectedIndex == 1 ? "S" : "", BlConfiguracion.CCodigoAlmacen, 0, vCantidadRegistrosEncontrados,
                    BlConfiguracion.bvAnulados ? "D" : "H");
                dtGrillaVenta.Columns.Remove("IDGRADUACION");
                dtGrillaVenta.Columns.Remove("CANTIDAD_REGISTROS");
                dtGrillaVenta.Columns.Remove("CONDICION_PAGO");
                dtGrillaVenta.Columns.Remove("DESPACHOALMACEN");
                dtGrillaVenta.Columns.Remove("CODIGOVENTA");
                dtGrillaVenta.Columns.Remove("ESTADOPAGO");
                dtGrillaVenta.Columns.Remove("CODIGOALMACEN");
                dtGrillaVenta.Columns.Remove("TIPOPAGO");
                dtGrillaVenta.Columns.Remove("OBSERVACION");
                dtGrillaVenta.Columns.Remove("TIPOVENTA");
                dtGrillaVenta.Columns.Remove("IDCAJACHICA");
                dtGrillaVenta.Columns.Remove("IDCLIENTE");
                dtGrillaVenta.Columns.Remove("POSICION");
                dtGrillaVenta.Columns.Remove("CODDOCUMENTO");
                dtGrillaVenta.Columns.Remove("NRODOC");
                dtGrillaVenta.Columns.Remove("BONIFICACION");
                dtGrillaVenta.Columns.Remove("SERIEDOC");
                dtGrillaVenta.Columns.Remove("MODO");
                dtGrillaVenta.Columns.Remove("TOTALES_TOTAL");
                dtGrillaVenta.Columns.Remove("TOTALES_COBROS");
                dtGrillaVenta.Columns.Remove("TOTALES_SALDO");
                ClaseGenerica.exportToExcelEPPlus(dtGrillaVenta, "VentasDirectas");
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Error al exportar el Excel: " + ex.Message);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter starts a new search from page 0, and SuppressKeyPress stops the key from reaching
        /// the text box afterwards.
        /// </summary>
        private void txtFiltroTextos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                desdeBotonMostrar = true;
                buscarVentas();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Behaves the same as txtFiltroTextos_KeyDown, for the series box.
        /// </summary>
        private void txtFiltroSerie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                desdeBotonMostrar = true;
                buscarVentas();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Prepares the menu items for the current row before the menu opens. The graduación labels
        /// set here are read back by tsmEditarGraduacion_Click to choose between creating and
        /// editing.
        /// </summary>
        private void cmsVentas_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // With no cell selected the menu is cancelled, but the item setup below still
                // runs.
                if (dgvVentas.SelectedCells.Count == 0)
                    e.Cancel = true;

                if (dgvVentas.CurrentRow == null)
                {
                    tsmEditarGraduacion.Visible = false;
                    return;
                }else
                if (dgvVentas.CurrentRow.Cells["IDGRADUACION"].Value + "" == "")
                {
                    // A sale with no linked graduación offers to create one or to link an existing
                    // one.
                    tsmEditarGraduacion.Text = "Crear Graduación";
                    tsmCambiarGraduacion.Text = "Enlazar a Graduación";
                    tsmQuitarEnlaceGraduacion.Visible = false;
                }else
                {
                    tsmEditarGraduacion.Text = "Editar Graduación";
                    tsmCambiarGraduacion.Text = "Cambiar a otra Graduación";
                    tsmQuitarEnlaceGraduacion.Visible = true;
                }

                // Si Tiene Historial Habilitar Ver Graduacion
                BlClienteGraduacion blClienteGraduacion = new BlClienteGraduacion() { IdCliente = Convert.ToInt32(dgvVentas.CurrentRow.Cells["IDCLIENTE"].Value)};
                // The client's graduación history decides the final visibility of the view, unlink
                // and change items. These assignments come last, so they override the unlink
                // visibility set above.
                DataTable dtUltimaGrad = blClienteGraduacion.GetUltimaGraduacionPorCliente();
                tsmVerGraduacion.Visible = dtUltimaGrad.Rows.Count == 0 ? false : true;
                tsmQuitarEnlaceGraduacion.Visible = dtUltimaGrad.Rows.Count == 0 ? false : true;
                tsmCambiarGraduacion.Visible = dtUltimaGrad.Rows.Count == 0 ? false : true;
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Error al mostrar ContextMenuStrip(cmsVentas): " + ex.Message);
            }
        }

        private void tsmEnviarWhatsApp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the client record by IDCLIENTE and the same sale table used for printing, then
        /// passes both to RlDocumentos to send the mail. Among these lookups, only a null sale
        /// table stops the send.
        /// </summary>
        private void tsmEnviarDocCorreo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    BlVenta blVenta = new BlVenta()
                    {
                        CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString()
                    };
                    BlCliente blCliente = new BlCliente()
                    {
                        IdCliente = Convert.ToInt32(dgvVentas.CurrentRow.Cells["IDCLIENTE"].Value.ToString())
                    };
                    DataTable dtCliente = blCliente.getCliente();
                    DataTable dtVenta = blVenta.PrintNotaVenta();
                    if (!MensajesBox.MensajeAdvertencia(dtVenta == null, "No se encontro la Venta, procedimiento devolvio null: " + blVenta.MessageErrorConnection))
                        new RlDocumentos().EnviarCorreo(dtVenta, BlConfiguracion.CResponsable, blVenta.CodigoVenta, dtCliente);
                }
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Error al Enviar Correo: " + ex.Message);
            }
        }

        /// <summary>
        /// Gathers what facturarVenta needs from the stored sale and its payments. The local pagado
        /// holds total minus the sum of payments and is passed as saldo, while pagadoF, the sum
        /// itself, is passed as pagado. Example: total 150 with payments 100 and 20 gives pagadoF
        /// 120 and pagado 30.
        /// </summary>
        private void datosFacturar(string codigoVenta)
        {
            BlVenta blVenta = new BlVenta()
            {
                CodigoVenta = codigoVenta,
            };
            DataTable dtDatosVta = blVenta.GetDatosVenta();
            // A null or empty sale table stops here, before any row is read.
            if (MensajesBox.MensajeAdvertencia(dtDatosVta == null || dtDatosVta.Rows.Count == 0, "No se encontro los datos de la venta: " + blVenta.MessageErrorConnection))
                return;
            double pagado = 0, pagadoF = 0, total = Convert.ToDouble(dtDatosVta.Rows[0]["Total"]);
            BlOperaciones blOperacion = new BlOperaciones()
            {
                CodigoVenta = blVenta.CodigoVenta
            };
            DataTable dtPagos = blOperacion.GetPagosPorVenta();
            for (int i = 0; i < dtPagos.Rows.Count; i++)
            {
                pagadoF += Convert.ToDouble(dtPagos.Rows[i]["MONTO"]);
            }
            pagado = total - pagadoF;
            facturarVenta(dtDatosVta.Rows[0]["CodigoVenta"].ToString(),
                Convert.ToBoolean(dtDatosVta.Rows[0]["bonificacion"]),
                total,
                Convert.ToInt32(dtDatosVta.Rows[0]["condicion_pago"]),
                pagado,
                dtDatosVta.Rows[0]["CodDocumento"].ToString(),
                dtDatosVta.Rows[0]["NroDoc"].ToString(),
                dtDatosVta.Rows[0]["SerieDoc"].ToString(),
                dtDatosVta.Rows[0]["DOCUMENTO"].ToString(),
                pagadoF
            );
        }

        /// <summary>
        /// After the checks (a row is selected, the sale is not ANULADA and the balance is not 0),
        /// CobroRapidoVenta gets the sale code, the document, the balance in both amount arguments
        /// and the default currency symbol id. On a true result the list is reloaded.
        /// </summary>
        private void tsmCobroRapido_Click(object sender, EventArgs e)
        {
            try
            {
                // Validaciones
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    if (!MensajesBox.MensajeValidacion(dgvVentas.CurrentRow.Cells["ESTADO"].Value.ToString() == "ANULADA", "La venta ha sido Anulada"))
                    {
                        if (!MensajesBox.MensajeValidacion(Double.Parse(dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString()) == 0, "La Venta ya ha sido pagada completamente"))
                        {
                            if (ClassFormGeneric.CobroRapidoVenta(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                                                                 dgvVentas.CurrentRow.Cells["DOCUMENTO"].Value.ToString(),
                                                                 dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString(),
                                                                 dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString(),
                                                                 BlConfiguracion.CIdSimboloMonedaDefecto))
                            {
                                desdeBotonMostrar = true;
                                // Facturar
                                if (BlConfiguracion.GFactVtaNextDirecta)
                                {
                                    // The sale code is read before buscarVentas rebinds the grid,
                                    // because after the reload CurrentRow may point at another
                                    // sale.
                                    string vCodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString();
                                    // The first reload shows the new payment before invoicing
                                    // starts, and the reload after the if shows the state left by
                                    // datosFacturar.
                                    buscarVentas();
                                    datosFacturar(vCodigoVenta);
                                }
                                buscarVentas();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Cobrar Venta: " + ex.Message);
            }
        }

        /// <summary>
        /// Decides which invoicing dialog to open. saldo only sets vSaldo, which is true when saldo
        /// is above 0, and pagado only gates the branch for condition 1. Each FormFacturar gets the
        /// document fields, loads them and opens modally.
        /// </summary>
        private void facturarVenta(string codigoVenta, bool bonificacion, double total,
            int condicionPago, double saldo, string codDocumento, string nroDoc,
            string serieDoc, string documento, double pagado)
        {
            try
            {

                try
                {
                    BlOperaciones blOperaciones = new BlOperaciones()
                    {
                        CodigoVenta = codigoVenta
                    };
                    DataTable dtPago = blOperaciones.GetPagosPorVenta();
                    // Counts the payments flagged FACTURADO. With 3 payments, 2 of them invoiced,
                    // 2 < 3 still allows invoicing, while 3 of 3 shows "No tiene cobros para
                    // facturar".
                    int facturados = 0;
                    int totalDtPagos = dtPago.Rows.Count;
                    for (int a = 0; a < totalDtPagos; a++)
                    {
                        if (Convert.ToBoolean(dtPago.Rows[a]["FACTURADO"]))
                        {
                            facturados += 1;
                        }
                    }
                    // A sale with bonificacion set and a total of 0 opens FormFacturar with
                    // bonificacionTotal set, without checking payments.
                    if (bonificacion && total == 0)
                    {
                        FormFacturar facturar2 = new FormFacturar(true);
                        facturar2.bonificacionTotal = true;
                        facturar2.condicion_pago = condicionPago;
                        if (saldo > 0)
                            facturar2.vSaldo = true;
                        else
                            facturar2.vSaldo = false;
                        facturar2.SetDocumentoDesdeVta(codDocumento, nroDoc, serieDoc, documento);
                        facturar2.CargarSetDatosDocumento();
                        facturar2.ShowDialog();
                    }
                    else
                    {
                        // Condition 1 needs a positive paid amount and at least one payment not
                        // yet invoiced.
                        if (condicionPago == 1)
                        {
                            if (pagado > 0)
                            {
                                if (facturados < totalDtPagos)
                                {
                                    FormFacturar facturar2 = new FormFacturar(true);
                                    facturar2.condicion_pago = condicionPago;
                                    if (saldo > 0)
                                        facturar2.vSaldo = true;
                                    else
                                        facturar2.vSaldo = false;
                                    facturar2.bonificacionTotal = false;
                                    facturar2.SetDocumentoDesdeVta(codDocumento, nroDoc, serieDoc, documento);
                                    facturar2.CargarSetDatosDocumento();
                                    facturar2.ShowDialog();
                                }
                                else
                                {
                                    MensajesBox.MensajeAdvertencia("No tiene cobros para facturar");
                                }
                            }
                            else
                            {
                                MensajesBox.MensajeAdvertencia("No tiene cobros realizados");
                            }
                        }
                        else
                        {
                            // Any other condition invoices the whole document once. An existing
                            // invoice for the sale blocks it; otherwise the dialog opens with
                            // condition 2.
                            BlFacturaVenta blFacturaVenta = new BlFacturaVenta() { CodVenta = blOperaciones.CodigoVenta };
                            DataTable dt_factura = blFacturaVenta.GetFacturaCodigoVenta();
                            if (dt_factura.Rows.Count > 0)
                            {
                                MensajesBox.MensajeAdvertencia("El documento seleccionado ya se encuentra facturado");
                            }
                            else
                            {

                                FormFacturar facturar2 = new FormFacturar(true);
                                facturar2.condicion_pago = 2;
                                facturar2.bonificacionTotal = false;
                                if (saldo > 0)
                                    facturar2.vSaldo = true;
                                else
                                    facturar2.vSaldo = false;
                                facturar2.SetDocumentoDesdeVta(codDocumento, nroDoc, serieDoc, documento);
                                facturar2.CargarSetDatosDocumento();
                                facturar2.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    MensajesBox.MensajeError(" Error en la aplicación: " + exc.Message);
                }

            }
            catch (Exception exc)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + exc.Message);
            }
        }

        /// <summary>
        /// Follows the same path as btnVerDetalle_Click, reached from the context menu.
        /// </summary>
        private void tsmVerDatosVenta_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    WaitFormRalnevex.Wait();
                    BlVenta blVenta = new BlVenta() { CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString() };
                    DataTable dtDetalle = blVenta.GetDatosVenta();
                    if (MensajesBox.MensajeAdvertencia(dtDetalle == null, "No se encontro los datos, procedimiento devolvio null: " + blVenta.MessageErrorConnection))
                    {
                        WaitFormRalnevex.ClearWait();
                        return;
                    }
                    FormDetalleVentaOA formVentaDetalle = new FormDetalleVentaOA();
                    formVentaDetalle.LoadDatos(dtDetalle, blVenta.CodigoVenta,
                        dgvVentas.CurrentRow.Cells["IDGRADUACION"].Value + "" == "" ? 0 : int.Parse(dgvVentas.CurrentRow.Cells["IDGRADUACION"].Value.ToString()));
                    WaitFormRalnevex.ClearWait();
                    formVentaDetalle.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error al ver los Datos de la Venta: " + ex.Message);
            }
        }

        /// <summary>
        /// Shows the table from GetPagosPorVenta in a generic window titled with the sale code and
        /// its document.
        /// </summary>
        private void tsmVerDetallePagos_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    BlOperaciones blPagos = new BlOperaciones() { CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString() };
                    DataTable dtPagos = blPagos.GetPagosPorVenta();
                    if (!MensajesBox.MensajeAdvertencia(dtPagos == null, "No se encontro los pagos, procedimiento devolvio null: " + blPagos.MessageErrorConnection))
                    {
                        FormDetalleGeneric frmPagos = new FormDetalleGeneric()
                        {
                            SetTitulo = "Pagos de la Venta " + blPagos.CodigoVenta + "  DOC : " + dgvVentas.CurrentRow.Cells["DOCUMENTO"].Value.ToString()
                        };
                        frmPagos.LoadDatos(dtPagos);
                        frmPagos.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al ver los Pagos de la Venta: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens FormEntregaOrden for the current sale with its balance and an empty list of sales.
        /// A master key is asked only when GBloquearCambiarEstadoVenta is set, the user is outside
        /// group 1 and the balance is above 0. In every other case the form opens directly, and the
        /// list reloads from page 0 when the form reports Aceptar.
        /// </summary>
        private void tsmCambiarEstadoEntrega_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    if (!MensajesBox.MensajeValidacion(dgvVentas.CurrentRow.Cells["ESTADO"].Value.ToString() == "ANULADA", "La venta ya ha sido Anulada"))
                    {
                        // This list stays empty here, unlike in btnCambiarEstadoEntrega_Click,
                        // which passes the rows ticked in SEL.
                        List<BlVenta> ListblVenta = new List<BlVenta>();
                        if (BlConfiguracion.GBloquearCambiarEstadoVenta)
                        {
                            if (BlConfiguracion.CIdGrupo != 1)
                            {
                                if (Double.Parse(dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString()) > 0)
                                {
                                    FormValidarClaveMaestra frmclave = new FormValidarClaveMaestra();
                                    frmclave.ShowDialog();
                                    if (frmclave.rpta)
                                    {
                                        FormEntregaOrden formentregaorden =
                                        new FormEntregaOrden(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                                        double.Parse(dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString()));
                                        formentregaorden.blVentas = ListblVenta;
                                        formentregaorden.ShowDialog();
                                        if (formentregaorden.Aceptar)
                                        {
                                            desdeBotonMostrar = true;
                                            buscarVentas();
                                        }
                                    }
                                    else
                                    {
                                        MensajesBox.MensajeError("Clave Incorrecta");
                                    }
                                }
                                else
                                {
                                    FormEntregaOrden formentregaorden =
                                    new FormEntregaOrden(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                                    double.Parse(dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString()));
                                    formentregaorden.blVentas = ListblVenta;
                                    formentregaorden.ShowDialog();
                                    if (formentregaorden.Aceptar)
                                    {
                                        desdeBotonMostrar = true;
                                        buscarVentas();
                                    }
                                }
                            }
                            else
                            {
                                FormEntregaOrden formentregaorden =
                                new FormEntregaOrden(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                                double.Parse(dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString()));
                                formentregaorden.blVentas = ListblVenta;
                                formentregaorden.ShowDialog();
                                if (formentregaorden.Aceptar)
                                {
                                    desdeBotonMostrar = true;
                                    buscarVentas();
                                }
                            }
                        }else
                        {
                            FormEntregaOrden formentregaorden =
                            new FormEntregaOrden(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                            double.Parse(dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString()));
                            formentregaorden.blVentas = ListblVenta;
                            formentregaorden.ShowDialog();
                            if (formentregaorden.Aceptar)
                            {
                                desdeBotonMostrar = true;
                                buscarVentas();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Cambiar Estado Entrega: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the same invoicing path used after a quick charge, for the current row.
        /// </summary>
        private void tsmFacturar_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
            {
                this.datosFacturar(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString());
            }
        }

        /// <summary>
        /// Loads the stored sale and opens FormEditDatosVenta with it and the sale code.
        /// </summary>
        private void tsmEditarDatosVenta_Click(object sender, EventArgs e)
        {
            try
            {
                // Validaciones
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    WaitFormRalnevex.Wait();
                    BlVenta blVentas = new BlVenta()
                    {
                        CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString()
                    };
                    DataTable dtDatos = blVentas.GetDatosVenta();
                    if (MensajesBox.MensajeAdvertencia(dtDatos == null, "No se encontro los datos, procedimiento devolvio null: " + blVentas.MessageErrorConnection))
                    {
                        WaitFormRalnevex.ClearWait();
                        return;
                    }
                    FormEditDatosVenta formEditarDatosVenta = new FormEditDatosVenta();
                    formEditarDatosVenta.LoadDatos(dtDatos, blVentas.CodigoVenta);
                    WaitFormRalnevex.ClearWait();
                    formEditarDatosVenta.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Editar los Datos de la Venta: " + ex.Message);
            }
        }

        /// <summary>
        /// Takes the same path as the Anular button.
        /// </summary>
        private void tsmAnular_Click(object sender, EventArgs e)
        {
            anularVenta();
        }

        /// <summary>
        /// Takes the same path as the print button.
        /// </summary>
        private void tsmImprimirDocumento_Click(object sender, EventArgs e)
        {
            imprimirVenta();
        }

        /// <summary>
        /// Opens the credit note form with the row's keys and amounts. ANULADA sales are refused,
        /// and the list reloads from page 0 when the form reports Aceptar.
        /// </summary>
        private void tsmNotaAnulacion_Click(object sender, EventArgs e)
        {
            try
            {
                // Tomar Cabecera
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    if (!MensajesBox.MensajeValidacion(dgvVentas.CurrentRow.Cells["ESTADO"].Value.ToString() == "ANULADA", true, "La venta ya ha sido Anulada"))
                    {
                        WaitFormRalnevex.Wait();
                        FormNotaCredito formnotacredito = new FormNotaCredito();
                        formnotacredito.LoadDetalle(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                        dgvVentas.CurrentRow.Cells["CLIENTE"].Value.ToString(),
                        int.Parse(dgvVentas.CurrentRow.Cells["IDCLIENTE"].Value.ToString()),
                        dgvVentas.CurrentRow.Cells["CODIGOALMACEN"].Value.ToString(),
                        dgvVentas.CurrentRow.Cells["TIPOPAGO"].Value.ToString(),
                        dgvVentas.CurrentRow.Cells["MODO"].Value.ToString(),
                        dgvVentas.CurrentRow.Cells["TOTAL"].Value.ToString(),
                        dgvVentas.CurrentRow.Cells["PAGADO"].Value.ToString()
);
                        formnotacredito.StartPosition = FormStartPosition.CenterParent;
                        WaitFormRalnevex.ClearWait();
                        formnotacredito.ShowDialog();
                        if (formnotacredito.Aceptar)
                        {
                            desdeBotonMostrar = true;
                            buscarVentas();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la Nota de Anulación: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the purchase order tied to the sale and refuses to edit one whose EstadoOrden is
        /// "E". The grid reloads after the edit dialog closes, whatever was done in it.
        /// </summary>
        private void tsmEditarOrdenCompra_Click(object sender, EventArgs e)
        {
            try
            {
                // Tomar Cabecera
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    WaitFormRalnevex.Wait();
                    BlOrdenCompra blOrden = new BlOrdenCompra()
                    {
                        CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString()
                    };
                    DataTable dtOrden = blOrden.GetDatosOrdenCompraPorVenta();
                    if (MensajesBox.MensajeAdvertencia(dtOrden == null, "Error al obtener Datos de la Orden, procedimiento devolvio null: " + blOrden.MessageErrorConnection))
                    {
                        WaitFormRalnevex.ClearWait();
                        return;
                    }
                    // An empty order table makes Rows[0] throw, which ends in the catch block's
                    // message with the wait form cleared.
                    if (!MensajesBox.MensajeValidacion(dtOrden.Rows[0]["EstadoOrden"] + "" == "E", "La orden ya ha sido entregada"))
                    {
                        FormOrdenCompra formOrdenEditar = new FormOrdenCompra(false);
                        formOrdenEditar.LoadDatosModificar(dtOrden, dtOrden.Rows[0]["CodOrdenCompra"] + "");
                        WaitFormRalnevex.ClearWait();
                        formOrdenEditar.ShowDialog();
                        desdeBotonMostrar = true;
                        buscarVentas();
                    }
                    WaitFormRalnevex.ClearWait();
                }
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error al Editar la Orden de Compra: " + ex.Message);
            }
        }

        private void tsmActivarDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                // Validaciones
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    activarVenta();
                }
            }catch(Exception ex)
            {
                MensajesBox.MensajeError("Error al Activar el Documento: " + ex.Message);
            }
        }
        /// <summary>
        /// Follows anular step by step but calls activarVentaDirecta: same request fields, same
        /// stock movement lookup, same block when PAGADO is not 0.
        /// </summary>
        private void activarVenta(string motivo_anula = "")
        {
            BlVenta blVenta = new BlVenta()
            {
                CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
                CodigoAlmacen = dgvVentas.CurrentRow.Cells["CODIGOALMACEN"].Value.ToString(),
                TipoVenta = dgvVentas.CurrentRow.Cells["TIPOVENTA"].Value.ToString(),
                MotivoAnula = motivo_anula,
                IdTipoAnulacion = 1,
                FechaAnula = BlConfiguracion.CFechaActual,
                UsuarioAnula = BlConfiguracion.CResponsable
            };

            BlMovimiento blMovimiento = new BlMovimiento()
            {
                CodigoVenta = blVenta.CodigoVenta
            };
            DataTable dtSalidas = blMovimiento.GetSalidasPorVenta();
            if (dtSalidas == null)
            {
                MensajesBox.MensajeAdvertencia("Error al Obtener las Salidas de la Venta, procedimiento devolvio null: " +
                    blMovimiento.MessageErrorConnection);
                return;
            }
            bool pagado = Double.Parse(dgvVentas.CurrentRow.Cells["PAGADO"].Value.ToString()) == 0 ? false : true;
            // As in anular, the else belongs to the inner if, so the warning shows only when
            // activarVentaDirecta returns 0.
            if (!MensajesBox.MensajeValidacion(pagado, "La Venta presenta Pagos Pendientes, debe Quitar o Anular sus Pagos y luego volver a este módulo"))
                if (blVenta.activarVentaDirecta(dtSalidas, pagado) != 0)
                {
                    MensajesBox.MensajeNormal("Venta Activada Correctamente");
                    desdeBotonMostrar = true;
                    buscarVentas();
                }
                else
                    MensajesBox.MensajeAdvertencia("Error al Activar la Venta: " + blVenta.MessageErrorConnection);
        }

        /// <summary>
        /// Looks up the graduación id stored for the sale instead of reading the grid cell. It
        /// stops with a message on a null table, no rows, a null value or an id of 0. EditYDeta is
        /// called with true here and with false from the edit item.
        /// </summary>
        private void tsmVerGraduacion_Click(object sender, EventArgs e)
        {
            try
            {
                // Validaciones
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    BlVenta blVenta = new BlVenta() { CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString() };
                    DataTable dtIdGrad = blVenta.GetIdGraduacionPorVenta();
                    if (MensajesBox.MensajeAdvertencia(dtIdGrad == null, "Error al obtener la Graduacion, procedimiento devolvio null: " + blVenta.MessageErrorConnection))
                        return;
                    if (MensajesBox.MensajeValidacion(dtIdGrad.Rows.Count == 0, "No existe Graduación enlazada a la venta"))
                        return;
                    if (MensajesBox.MensajeValidacion(dtIdGrad.Rows[0][0] == null, "No existe Graduación enlazada a la venta"))
                        return;
                    if (MensajesBox.MensajeValidacion(int.Parse(dtIdGrad.Rows[0][0].ToString()) == 0, "No existe Graduación enlazada a la venta"))
                        return;
                    FormOpeGraduacion.EditYDeta(true, int.Parse(dtIdGrad.Rows[0][0].ToString()));
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Ver la Graduacion: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the graduación picker, preloaded with the client's graduaciones when the row's
        /// client id is not 0. When a row is picked, its CODIGO is linked to the sale through
        /// establecerGraduacionVenta.
        /// </summary>
        private void tsmCambiarGraduacion_Click(object sender, EventArgs e)
        {
            try
            {
                // Validaciones
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    FormFillMedida frmFillMedida = new FormFillMedida();
                    if (int.Parse(dgvVentas.CurrentRow.Cells["IDCLIENTE"].Value.ToString()) != 0)
                    {
                        frmFillMedida.IdCliente = int.Parse(dgvVentas.CurrentRow.Cells["IDCLIENTE"].Value.ToString());
                        frmFillMedida.NombresCliente = dgvVentas.CurrentRow.Cells["CLIENTE"].Value + "";
                        frmFillMedida.ListarGraduaciones();
                    }
                    frmFillMedida.ShowDialog();
                    if (frmFillMedida.Seleccionado)
                        establecerGraduacionVenta(int.Parse(frmFillMedida.SelDatoCell("CODIGO")));
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al cambiar a otra Graduacion: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the link between the current sale and a graduación id; the unlink item passes 0.
        /// A result of 0 from SetGraduacionVenta shows a warning and leaves the grid as it is;
        /// otherwise the list reloads from page 0.
        /// </summary>
        private void establecerGraduacionVenta(int pIdGraduacion)
        {
            BlVenta blVentaGraduacion = new BlVenta()
            {
                CodigoVenta = dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value + "",
                IdGraduacion = pIdGraduacion
            };
            int rpta = blVentaGraduacion.SetGraduacionVenta();
            if (rpta == 0)
            {
                MensajesBox.MensajeAdvertencia("No se ha podido Enlazar a la Venta, vuelvalo a intentar: " + blVentaGraduacion.MessageErrorConnection);
                return;
            }
            desdeBotonMostrar = true;
            buscarVentas();
        }

        /// <summary>
        /// Depends on the label set by cmsVentas_Opening. "Crear Graduación" means the sale has no
        /// link, so a new prescription is created; any other label edits the id held in
        /// IDGRADUACION.
        /// </summary>
        private void tsmEditarGraduacion_Click(object sender, EventArgs e)
        {
            if (tsmEditarGraduacion.Text == "Crear Graduación")
            {
                nuevaGraduacion();
                return;
            }
            FormOpeGraduacion.EditYDeta(false, int.Parse(dgvVentas.CurrentRow.Cells["IDGRADUACION"].Value + ""));
        }

        /// <summary>
        /// Gathers the sales ticked in the SEL. column. Each BlVenta carries only its sale code.
        /// </summary>
        private List<BlVenta> listCodigoVenta()
        {
            List<BlVenta> ListblVenta = new List<BlVenta>();
            foreach (DataGridViewRow fila in dgvVentas.Rows)
            {
                if (Convert.ToBoolean(fila.Cells["SEL."].Value))
                {
                    BlVenta blVenta = new BlVenta()
                    {
                        CodigoVenta = fila.Cells["CODIGOVENTA"].Value.ToString()
                    };
                    ListblVenta.Add(blVenta);
                }
            }
            return ListblVenta;
        }

        /// <summary>
        /// Bulk delivery change for the ticked rows. The form also receives the current row's code
        /// and balance alongside the list.
        /// </summary>
        private void btnCambiarEstadoEntrega_Click(object sender, EventArgs e)
        {
            List<BlVenta> ListblVenta = listCodigoVenta();
            if(ListblVenta.Count == 0) { MensajesBox.MensajeInformation("No ha seleccionado ninguna venta"); }
            else
            {
                FormEntregaOrden formentregaorden =
            new FormEntregaOrden(dgvVentas.CurrentRow.Cells["CODIGOVENTA"].Value.ToString(),
            double.Parse(dgvVentas.CurrentRow.Cells["SALDO"].Value.ToString()));
                formentregaorden.blVentas = ListblVenta;
                formentregaorden.ShowDialog();
                if (formentregaorden.Aceptar)
                {
                    desdeBotonMostrar = true;
                    // seleccionarTodos runs while the checkbox still has its old state. If it was
                    // checked, unchecking it raises CheckedChanged, which clears every SEL. cell
                    // before the reload replaces the rows.
                    seleccionarTodos();
                    chkSeleccionar.Checked = false;
                    buscarVentas();
                } 
            }
            
        }
        /// <summary>
        /// Copies the header checkbox state into every row's SEL. cell.
        /// </summary>
        private void seleccionarTodos()
        {
            foreach (DataGridViewRow fila in dgvVentas.Rows)
            {
                fila.Cells["SEL."].Value = chkSeleccionar.Checked ? true : false;
            }
        }

        private void chkSeleccionar_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTodos();
        }

        /// <summary>
        /// Opens a new prescription for the row's client with the clinical history loaded. When the
        /// form reports changes, its new IdGraduacion is linked to the sale.
        /// </summary>
        private void nuevaGraduacion()
        {
            FormNuevaPrescripcion frmNewPrescripcion = new FormNuevaPrescripcion(Convert.ToInt32(dgvVentas.CurrentRow.Cells["IDCLIENTE"].Value), "")
            {
                StartPosition = FormStartPosition.CenterParent,
                vIdCliente = int.Parse(dgvVentas.CurrentRow.Cells["IDCLIENTE"].Value + ""),
            };
            frmNewPrescripcion.txtPaciente.Text = dgvVentas.CurrentRow.Cells["CLIENTE"].Value + "";
            frmNewPrescripcion.LoadHistoriaClinica(frmNewPrescripcion.vIdCliente);
            frmNewPrescripcion.ShowDialog();
            if (frmNewPrescripcion.vExisteCambios)
            {
                establecerGraduacionVenta(frmNewPrescripcion.IdGraduacion);
            }
        }

        /// <summary>
        /// Asks for confirmation, then links id 0, which removes the sale's graduación link.
        /// </summary>
        private void tsmQuitarEnlaceGraduacion_Click(object sender, EventArgs e)
        {
            try
            {
                // Validaciones
                if (!MensajesBox.IsNullMensajeValidacion(dgvVentas.CurrentRow, "No hay nada seleccionado"))
                {
                    if (MensajesBox.MensajeConfirmacion("Desea Quitar la graduación respecto a esta venta?"))
                    {
                        establecerGraduacionVenta(0);
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error al Quitar la Graduacion: " + ex.Message);
            }
        }

        /// <summary>
        /// Moves paging back to the first page.
        /// </summary>
        private void cboFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            vPagina = 0;
        }

        /// <summary>
        /// Keeps vPagina at 0 or above. Setting desdeBotonMostrar to false stops buscarVentas from
        /// resetting the page and lets an unchanged search skip the totals.
        /// </summary>
        private void lblAntes_Click(object sender, EventArgs e)
        {
            if (vPagina > 0)
            {
                vPagina--;
                desdeBotonMostrar = false;
                buscarVentas();
            }
        }

        private void lblSiguiente_Click(object sender, EventArgs e)
        {
            // The page is advanced first and moved back when it passes the last index. With 23
            // matches and page size 10 the last index is 2, so a click on page 2 tries 3, rejects
            // it and stays put.
            vPagina++;
            if (vPagina <= vCantidadRegistros)
            {
                desdeBotonMostrar = false;
                buscarVentas();
            }else
            {
                vPagina--;
            }
        }

        private void btnWhatsApp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets through digits and control keys such as Backspace. Letters can't be typed into the
        /// page size, which buscarVentas converts with Convert.ToInt32.
        /// </summary>
        private void txtRegistros_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
