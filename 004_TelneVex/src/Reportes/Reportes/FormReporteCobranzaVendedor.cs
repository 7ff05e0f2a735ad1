/*
 * Builds a per-vendor goal report for a warehouse filter and a month, shows it in a grid with a
 * totals strip below, and prints it. On load the warehouse list is filled first and the data is
 * loaded second, because loading reads the selected warehouse. Each load fetches the vendor list,
 * then makes one detail query per vendor and adds one grid row from that detail. While it walks
 * the vendors it keeps running totals that are written into the read-only summary boxes. Printing
 * reads the grid and those boxes as they stand, so it reflects the most recent load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.UtilForm;
using ReportsLayer;
using Ralnevex.FormMaster;

namespace TelneVex.Reportes
{
    public partial class FormReporteCobranzaVendedor : FormMasterForm
    {
        /// <summary>
        /// Holds the vendor list from the latest load and is replaced on every call to loadDatos.
        /// </summary>
        private DataTable dtComisiones = null;

        public FormReporteCobranzaVendedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: loadDatos casts cbAlmacen.SelectedItem, which only has a value after
        /// loadAlmacen sets the selected index.
        /// </summary>
        private void FormReporteCobranzaVendedor_Load(object sender, EventArgs e)
        {
            loadAlmacen();
            loadDatos();
        }

        #region [Methods]

        /// <summary>
        /// Fills the combo with BlAlmacen objects, not plain strings, so later code can cast
        /// SelectedItem back to read the code or the name.
        /// </summary>
        public void loadAlmacen()
        {
            BlAlmacen objAlamcen = new BlAlmacen();
            DataTable dt = objAlamcen.getAllAlmacen();

            objAlamcen = new BlAlmacen
            {
                CodigoAlmacen = "",
                NombreAlmacen = "TODOS"
            };
            cbAlmacen.Items.Add(objAlamcen);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objAlamcen = new BlAlmacen
                {
                    CodigoAlmacen = dt.Rows[i]["CodigoAlmacen"].ToString(),
                    NombreAlmacen = dt.Rows[i]["NombreAlmacen"].ToString()
                };
                cbAlmacen.Items.Add(objAlamcen);
            }

            cbAlmacen.SelectedIndex = 0;
            cbAlmacen.Enabled = BlConfiguracion.CIdGrupo == 1;
        }

        public void loadDatos()
        {
            try
            {
                double txtMeta = 0;
                double txtAvance = 0;
                double txtProyeccion = 0;
                double txtMonto = 0;
                int txtDiasLaboral = 0;
                int txtDiasLaborados = 0;
                int txtDiasXLaborar = 0;

                // Columns are cleared as well as rows because they are re-added below, and each
                // Buscar click would otherwise stack a duplicate set.
                dgvComisiones.Rows.Clear();
                dgvComisiones.Columns.Clear();

                var objOperaciones = new BlOperaciones
                {
                    CodEstablecimiento = ((BlAlmacen)cbAlmacen.SelectedItem).CodigoAlmacen,
                    FechaOperacion = dtFecha.Value
                };

                dtComisiones = objOperaciones.GetAllComisionesVendedor();
                DataTable dtComisionesDetalle = null;

                dgvComisiones.Columns.Add("COL_NOMBRES", "CLIENTE");
                dgvComisiones.Columns["COL_NOMBRES"].Width = 280;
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
                dgvComisiones.Columns.Add("COL_ESTABLECIMIENTO", "ESTABLECIMIENTO");
                dgvComisiones.Columns["COL_ESTABLECIMIENTO"].Width = 140;

                // If the vendor list is empty the loop does not run, every total stays 0, and the
                // percentage guards below print 0%.
                for (int i = 0; i < dtComisiones.Rows.Count; i++)
                {
                    // This is one database round trip per vendor. The vendor row's META, MONTO and
                    // IdVendedor go in with the picked month, and only row 0 of the result is
                    // read.
                    dtComisionesDetalle = objOperaciones.GetComisionesPorVendedorMetaMontos(
                        Convert.ToDouble(dtComisiones.Rows[i]["META"]),
                        Convert.ToDouble(dtComisiones.Rows[i]["MONTO"]),
                        Convert.ToInt32(dtComisiones.Rows[i]["IdVendedor"]),
                        dtFecha.Value
                        );

                    // Amounts are formatted as N2 strings here, while day counts, AVANCE,
                    // PROYECCION_FIN_MES and LOGRO go in as returned. The grid therefore holds
                    // text that RlReportes prints as it stands.
                    dgvComisiones.Rows.Add(
                        dtComisiones.Rows[i]["NOMBRES"],
                        Convert.ToDouble(dtComisionesDetalle.Rows[0]["VENTA"]).ToString("N2"),
                        Convert.ToDouble(dtComisiones.Rows[i]["META"]).ToString("N2"),
                        dtComisionesDetalle.Rows[0]["DIAS_LABORABLES"],
                        dtComisionesDetalle.Rows[0]["AVANCES_HASTA_HOY"],
                        Convert.ToDouble(dtComisionesDetalle.Rows[0]["AVANCE_META"]).ToString("N2"),
                        dtComisionesDetalle.Rows[0]["AVANCE"],
                        dtComisionesDetalle.Rows[0]["DIASXLABORAR"],
                        dtComisionesDetalle.Rows[0]["PROYECCION_FIN_MES"],
                        dtComisionesDetalle.Rows[0]["LOGRO"],
                        Convert.ToDouble(dtComisionesDetalle.Rows[0]["MONTO_VENDER_LOGRAR_META"]).ToString("N2"),
                        dtComisiones.Rows[i]["ALMACEN"]
                        );


                    // The meta total sums the detail table's META, not the META read from the
                    // vendor list for the row.
                    txtMeta += Convert.ToDouble(dtComisionesDetalle.Rows[0]["META"]);
                    // Day counts are overwritten rather than summed, so the boxes show the last
                    // vendor's figures.
                    txtDiasLaboral = Convert.ToInt32(dtComisionesDetalle.Rows[0]["DIAS_LABORABLES"]);
                    txtDiasLaborados = Convert.ToInt32(dtComisionesDetalle.Rows[0]["AVANCES_HASTA_HOY"]);
                    txtAvance += Convert.ToDouble(dtComisionesDetalle.Rows[0]["AVANCE_META"]);
                    txtDiasXLaborar = Convert.ToInt32(dtComisionesDetalle.Rows[0]["DIASXLABORAR"]);
                    txtProyeccion += Convert.ToDouble(dtComisionesDetalle.Rows[0]["PROYECCION_FIN_MES"]);
                    txtMonto += Convert.ToDouble(dtComisionesDetalle.Rows[0]["MONTO_VENDER_LOGRAR_META"]);
                }

                txtMetas.Text = txtMeta.ToString("N2");
                txtDiasLaborables.Text = txtDiasLaboral.ToString();
                txtAvanceHastaHoy.Text = txtDiasLaborados.ToString();
                txtAvanceMetas.Text = txtAvance.ToString("N2");
                txtDiasPorLaborar.Text = txtDiasXLaborar.ToString();
                txtProyeccionMes.Text = txtProyeccion.ToString("N2");
                txtMontoVenderPorDia.Text = txtMonto.ToString("N2");

                // Convert.ToInt32 rounds to the nearest whole number, and exact halves go to the
                // even neighbour. Example: avance 750 over meta 1000 gives 75%. A zero meta
                // short-circuits to 0 and avoids dividing by zero.
                txtAvancePorcentaje.Text = (txtMeta == 0 ? 0 : Convert.ToInt32((txtAvance / txtMeta) * 100)) + "%";
                // This percentage keeps two decimals. Example: projection 1234.5 over meta 1000
                // gives 123.45 and shows as "123.45%".
                txtProyeccionPorcentaje.Text = (txtMeta == 0 ? 0 : Convert.ToDouble((txtProyeccion / txtMeta) * 100)).ToString("N2") + "%";
            }
            catch (Exception error)
            {
                // Any failure inside the try shows a message box. Examples are a detail table with
                // no rows or a non-numeric field. Grid rows added before the failure stay on
                // screen, and the summary boxes keep their earlier text.
                MensajesBox.MensajeError(" Error en la aplicación: " + error.Message);
            }

        }
        #endregion

        #region [Events]
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                var rlReportes = new RlReportes();
                // The summary values are passed as the exact strings in the text boxes, so the
                // printout shows the same formatting as the screen.
                rlReportes.PrintReportMetas(
                                            dgvComisiones,
                                            BlConfiguracion.CResponsable,
                                            ((BlAlmacen)cbAlmacen.SelectedItem).NombreAlmacen,
                                            BlConfiguracion.ENombreEmpresa,
                                            BlConfiguracion.RNombreSistema,
                                            "",
                                            txtMetas.Text,
                                            txtDiasLaborables.Text,
                                            txtAvanceHastaHoy.Text,
                                            txtAvanceMetas.Text,
                                            txtAvancePorcentaje.Text,
                                            txtDiasPorLaborar.Text,
                                            txtProyeccionMes.Text,
                                            txtProyeccionPorcentaje.Text,
                                            txtMontoVenderPorDia.Text,
                                            true
                                            );
            }
            catch (Exception error)
            {
                MensajesBox.MensajeError(" Error en la aplicación: " + error.Message);
            }
        }

        /// <summary>
        /// Reloads with the current warehouse and month, which replaces both the grid and the
        /// totals.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            loadDatos();
        }

        private void btnFeriado_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
