/*
 * Shows monthly sales goals per warehouse. On load, loadAlmacen fills the warehouse combo, then
 * loadDatos reads its selected entry and the month picker and asks BlOperaciones for one row per
 * warehouse. For each row it makes a second call for that warehouse's figures, adds a grid row and
 * adds to the totals shown in the read-only text boxes. Buscar repeats loadDatos. Imprimir sends
 * the grid and the current text of those boxes to a report, so it prints what the last load
 * produced.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ralnevex.FormMaster;
using BusinessLayer;
using Ralnevex.UtilForms;
using Ralnevex.UtilForm;
using System.Data.SqlClient;
using ReportsLayer;
using Ralnevex.ConDB;

namespace TelneVex.Reportes
{
    public partial class FormReporteCobranzaAlmacen : FormMasterForm
    {
        /// <summary>
        /// Warehouse list returned by GetAllComisionesAlmacen in the latest loadDatos; replaced on
        /// each search.
        /// </summary>
        private DataTable dtComisiones = null;

        public FormReporteCobranzaAlmacen()
        {
            InitializeComponent();
        }

        private void FormReporteCobranzaAlmacen_Load(object sender, EventArgs e)
        {
            // Order matters: loadDatos reads cbAlmacen.SelectedItem, which exists only after
            // loadAlmacen sets index 0. Run first, the CodigoAlmacen access on a null item would
            // throw, and the catch would show an error instead of data.
            loadAlmacen();
            loadDatos();
        }

        public void loadAlmacen()
        {
            BlAlmacen bl = new BlAlmacen();
            DataTable dt = bl.getAllAlmacen();

            bl = new BlAlmacen();

            bl.CodigoAlmacen = "";
            bl.NombreAlmacen = "TODOS";

            cbAlmacen.Items.Add(bl);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bl = new BlAlmacen();

                bl.CodigoAlmacen = dt.Rows[i]["CodigoAlmacen"].ToString();
                bl.NombreAlmacen = dt.Rows[i]["NombreAlmacen"].ToString();

                cbAlmacen.Items.Add(bl);
            }

            cbAlmacen.SelectedIndex = 0;

            cbAlmacen.Enabled = BlConfiguracion.CIdGrupo == 1 ? true : false;
        }

        public void loadDatos()
        {
            try
            {
                // The sums are built by adding each warehouse's value. dias_laborales,
                // avances_hasta_hoy and proyeccion_fin_mes are overwritten on each pass, so they
                // keep the last warehouse's values.
                double metas = 0;
                double avance_metas = 0;
                double proyeccion_mes = 0;
                double monto_vender_dia = 0;
                int dias_laborales = 0;
                int avances_hasta_hoy = 0;
                int proyeccion_fin_mes = 0;
                double totalAvanceMetas = 0;
                double proyeccion_porcentaje = 0;
                int totalVentas = 0;
                double totalVentasMonto = 0;
                double totalLogro = 0;
                double totalMontoVender = 0;
                double totalMeta = 0;

                // Columns are cleared as well as rows, because the columns are added again below;
                // without this, a second search would add a second set of columns.
                dgvComisiones.Rows.Clear();
                dgvComisiones.Columns.Clear();

                BlOperaciones bl = new BlOperaciones();

                bl.CodEstablecimiento = ((BlAlmacen)cbAlmacen.SelectedItem).CodigoAlmacen;
                // The picker shows only month and year, but Value is a full DateTime and is passed
                // on unchanged.
                bl.FechaOperacion = dtFecha.Value;

                dtComisiones = bl.GetAllComisionesAlmacen();
                DataTable dt = null;

                dgvComisiones.Columns.Add("COL_ESTABLECIMIENTO", "ESTABLECIMIENTO");
                dgvComisiones.Columns["COL_ESTABLECIMIENTO"].Width = 140;

                dgvComisiones.Columns.Add("COL_TOTAL_VENTA", "VENTAS (S/.)");
                dgvComisiones.Columns["COL_TOTAL_VENTA"].Width = 80;

                dgvComisiones.Columns.Add("COL_METAS", "META (S/.)");
                dgvComisiones.Columns["COL_METAS"].Width = 80;

                dgvComisiones.Columns.Add("COL_DIAS_LABORABLES", "DIAS LABOR.");
                dgvComisiones.Columns["COL_DIAS_LABORABLES"].Width = 80;

                dgvComisiones.Columns.Add("COL_AVANCE_HOY", "AVAN. HASTA HOY");
                dgvComisiones.Columns["COL_AVANCE_HOY"].Width = 100;

                dgvComisiones.Columns.Add("COL_AVANCE_META", "AVANCE META (S/.)");
                dgvComisiones.Columns.Add("COL_AVANCE", "AVANCE %");
                dgvComisiones.Columns["COL_AVANCE"].Width = 70;

                dgvComisiones.Columns.Add("COL_DIAS_POR_LABORAR", "DIAS POR LABOR.");
                dgvComisiones.Columns["COL_DIAS_POR_LABORAR"].Width = 70;

                dgvComisiones.Columns.Add("COL_TOTAL_PROYECCION_MES", "TOTAL PROYECCION MES (S/.)");

                dgvComisiones.Columns.Add("COL_LOGRO", "PROYECCION %");
                dgvComisiones.Columns["COL_LOGRO"].Width = 70;

                dgvComisiones.Columns.Add("COL_MONTO_VENDER_META", "MONTO A (VENDER x DIA) META (S/.)");

                // For each warehouse, its META, MONTO, code and the picked date go to a second
                // query, and only the first row of the result is read. If that table is empty,
                // dt.Rows[0] throws and the catch ends the load, keeping the rows added so far.
                for (int i = 0; i < dtComisiones.Rows.Count; i++)
                {

                    dt = bl.GetComisionesPorAlmacenMetaMontos(Convert.ToDouble(dtComisiones.Rows[i]["META"]),
                                                                 Convert.ToDouble(dtComisiones.Rows[i]["MONTO"]),
                                                                 dtComisiones.Rows[i]["CodigoAlmacen"].ToString(),
                                                                  dtFecha.Value);

                    // The cells must follow the order of the eleven columns added above. Amounts
                    // become N2 strings; the other values go in as they come.
                    dgvComisiones.Rows.Add(new Object[] {
                                                            dtComisiones.Rows[i]["ALMACEN"],                        
                                                            Convert.ToDouble(dt.Rows[0]["VENTA"]).ToString("N2"),                                                            
                                                            Convert.ToDouble( dtComisiones.Rows[i]["META"]).ToString("N2"),
                                                            dt.Rows[0]["DIAS_LABORABLES"],
                                                            dt.Rows[0]["AVANCES_HASTA_HOY"],
                                                            Convert.ToDouble(dt.Rows[0]["AVANCE_META"]).ToString("N2"),
                                                            dt.Rows[0]["AVANCE"],
                                                            dt.Rows[0]["DIASXLABORAR"],
                                                            dt.Rows[0]["PROYECCION_FIN_MES"],
                                                            dt.Rows[0]["LOGRO"],
                                                            Convert.ToDouble(dt.Rows[0]["MONTO_VENDER_LOGRAR_META"]).ToString("N2")
                                                        });

                    totalAvanceMetas += Convert.ToDouble(dt.Rows[0]["AVANCE_META"]);
                    totalVentasMonto += Convert.ToDouble(dt.Rows[0]["AVANCE_META"]);
                    totalVentas += 0;
                    totalLogro += 0;
                    totalMeta += Convert.ToDouble(dt.Rows[0]["META"]);
                    totalMontoVender += 0;
                    proyeccion_porcentaje += 0;

                    // Example: two warehouses with META 1000 and 3000 give metas = 4000.
                    metas += Convert.ToDouble(dt.Rows[0]["META"]);
                    dias_laborales = Convert.ToInt32(dt.Rows[0]["DIAS_LABORABLES"]);
                    avances_hasta_hoy = Convert.ToInt32(dt.Rows[0]["AVANCES_HASTA_HOY"]);
                    avance_metas += Convert.ToDouble(dt.Rows[0]["AVANCE_META"]);
                    proyeccion_fin_mes = Convert.ToInt32(dt.Rows[0]["DIASXLABORAR"]);
                    proyeccion_mes += Convert.ToDouble(dt.Rows[0]["PROYECCION_FIN_MES"]);
                    monto_vender_dia += Convert.ToDouble(dt.Rows[0]["MONTO_VENDER_LOGRAR_META"]);

                }

                txtMetas.Text = metas.ToString("N2");
                txtDiasLaborables.Text = dias_laborales.ToString();
                txtAvanceHastaHoy.Text = avances_hasta_hoy.ToString();
                txtAvanceMetas.Text = avance_metas.ToString("N2");
                txtDiasPorLaborar.Text = proyeccion_fin_mes.ToString();
                txtProyeccionMes.Text = proyeccion_mes.ToString("N2");
                txtMontoVenderPorDia.Text = monto_vender_dia.ToString("N2");
                // Guarded against metas being zero, which shows "0%". Example: avance_metas 1500
                // over metas 4000 gives 37.5, which Convert.ToInt32 rounds to the even number 38,
                // so the box shows "38%".
                txtAvancePorcentaje.Text = (metas != 0 ? Convert.ToInt32((avance_metas / metas) * 100) : 0) + "%";
                // Unlike the advance figure, this percentage keeps two decimals. Example:
                // proyeccion_mes 3000 over metas 4000 shows "75.00%".
                txtProyeccionPorcentaje.Text = Convert.ToDouble(metas != 0 ? (proyeccion_mes / metas) * 100 : 0).ToString("N2") + "%";

            }
            catch (Exception ex)
            {
                // Any failure while querying or converting values ends up here; the grid may still
                // hold rows from before the failure.
                MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
            }
        }

        
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints from the grid and the text boxes, not from a new query. If the combo was
                // changed without pressing Buscar, the printed warehouse name can differ from the
                // data shown.
                new ReportsLayer.RlReportes().PrintReportMetas(dgvComisiones, BlConfiguracion.CResponsable, ((BlAlmacen)cbAlmacen.SelectedItem).NombreAlmacen, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema, "",
                txtMetas.Text, txtDiasLaborables.Text, txtAvanceHastaHoy.Text, txtAvanceMetas.Text, txtAvancePorcentaje.Text, txtDiasPorLaborar.Text, txtProyeccionMes.Text, txtProyeccionPorcentaje.Text, txtMontoVenderPorDia.Text, false);

            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid and totals from the currently selected warehouse and month.
            loadDatos();
        }

        private void btnFeriado_Click(object sender, EventArgs e)
        {
        }

    }
}
