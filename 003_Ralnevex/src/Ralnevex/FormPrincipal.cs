/*
 * Sets up the main ribbon window: it applies per-user menu access, lists the visual styles the
 * user can pick, and checks the cash box state when the form loads. cargarAccesoUsuario reads
 * access rows for a module and group and sets each menu's visibility by name. It then selects the
 * first visible tab in a fixed priority order. On load, the cash box settings are refreshed before
 * they are read. Depending on the state, the form either points the user at the open-cash button
 * or offers to close a box left open from an earlier day, which opens the closing form as an MDI
 * child through CerrarCaja.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Ralnevex.ClassLib;
using Ralnevex.Balloons;
using Ralnevex.UtilForm;

namespace Ralnevex {
    public partial class FormPrincipal : DevComponents.DotNetBar.RibbonForm {
        
        #region Metodos
        /// <summary>
        /// Returns true once access is applied and a tab is selected, or at once for a super user.
        /// Returns false on a load error, on zero access rows, on an exception, or when no tab ends
        /// up visible.
        /// </summary>
        public bool cargarAccesoUsuario(int IdModulo) {
            try {
                if (BusinessLayer.BlConfiguracion.CIsSuperUsuario == false) {
                    BusinessLayer.BlUsuario user = new BusinessLayer.BlUsuario();
                    user.IdUsuario = BusinessLayer.BlConfiguracion.CIdUsuario;

                    // A null table signals a failed query; the reason is read from
                    // user.MessageErrorConnection on the same instance.
                    DataTable dataAccesos = user.LoadAccesoSistema(IdModulo, BusinessLayer.BlConfiguracion.CIdGrupo);
                    if (dataAccesos == null) {
                        MensajesBox.MensajeAdvertencia("Error al Obtener los datos del acceso del sistema : " + user.MessageErrorConnection);
                        return false;
                    }
                    if (dataAccesos.Rows.Count != 0) {
                        // Runs before the loop so that each row's visibility is applied on top of
                        // what SetControlOcultar does to the whole ribbon.
                        this.SetControlOcultar(ribbonControlMenu);
                        string visible = "0";
                        bool vis;
                        for (int i = 0; i < dataAccesos.Rows.Count; i++) {
                            // A non-blank VisibleUser overrides the group-level Visible value. For
                            // example, VisibleUser " " with Visible "1" gives "1", and VisibleUser
                            // "0" gives "0" whatever Visible holds.
                            visible = (dataAccesos.Rows[i]["VisibleUser"].ToString().Trim() == "") ? dataAccesos.Rows[i]["Visible"].ToString() : dataAccesos.Rows[i]["VisibleUser"].ToString();
                            // Only the exact string "0" hides a menu, so any other value,
                            // including an empty Visible, shows it.
                            vis = (visible == "0") ? false : true;
                            this.SetAccesosRaiz(dataAccesos.Rows[i]["NombreMenu"].ToString(), vis);
                        }

                        // Non-super users never see this item, whatever the access rows say.
                        bItemSQL.Visible = false;

                        // Tabs are tried in this fixed order, and the first visible one is
                        // selected. Reordering these blocks changes which tab a user lands on.
                        if (this.rTabVentas.Visible) {
                            this.rTabVentas.Checked = true;
                            return true;
                        }
                        if (this.rTabFinanzas.Visible) {
                            this.rTabFinanzas.Checked = true;
                            return true;
                        }
                        if (this.rTabCompras.Visible) {
                            this.rTabCompras.Checked = true;
                            return true;
                        }
                        if (this.rTabAlmacen.Visible) {
                            this.rTabAlmacen.Checked = true;
                            return true;
                        }
                        if (this.rTabProyectos.Visible) {
                            this.rTabProyectos.Checked = true;
                            return true;
                        }
                        if (this.rTabMantenimiento.Visible) {
                            this.rTabMantenimiento.Checked = true;
                            return true;
                        }
                        if (this.rTabMaestros.Visible) {
                            this.rTabMaestros.Checked = true;
                            return true;
                        }
                        if (this.rTabHerramientas.Visible) {
                            this.rTabHerramientas.Checked = true;
                            return true;
                        }
                        if (this.rTabReportes.Visible) {
                            this.rTabReportes.Checked = true;
                            return true;
                        }
                        if (this.rTabConfiguracion.Visible) {
                            this.rTabConfiguracion.Checked = true;
                            return true;
                        }
                        // Reached only when every listed tab is hidden, so the user is left
                        // without a usable tab.
                        bItemEstablec.Visible = false;
                        MensajesBox.MensajeAdvertencia("El usuario Seleccionado no cuenta con los privilegios suficientes");
                        return false;
                    } else {
                        MensajesBox.MensajeAdvertencia("Este usuario no cuenta con privilegios de Acceso, consulte con el administrador");
                        return false;
                    }
                } else {
                    return true;
                }
            } catch (Exception ex) {
                // Unexpected exceptions go to a standard MessageBox rather than MensajesBox and
                // count as access denied.
                MessageBox.Show("Error en la aplicación al cargar los datos de Acceso del usuario: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Items are stored as eStyle values, not strings, which lets the selection handler cast
        /// SelectedItem straight back to eStyle.
        /// </summary>
        private void CargarEstilos() {
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Office2007Black);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Office2007Blue);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Office2007Silver);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Office2007VistaGlass);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Office2010Black);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Office2010Blue);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Office2010Silver);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.VisualStudio2010Blue);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.VisualStudio2012Dark);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.VisualStudio2012Light);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Windows7Blue);
            comboBoxItemStyle.Items.Add(DevComponents.DotNetBar.eStyle.Metro);
        }

        /// <summary>
        /// The wait form is cleared on both the success and the error path, so it cannot stay on
        /// screen after a failure. cargarAvanceCierre runs before the form is shown.
        /// </summary>
        private void CerrarCaja() {
            try {
                WaitFormRalnevex.Wait();
                Ventas.FormCierreCaja objCloseCaja = new Ventas.FormCierreCaja();
                objCloseCaja.cargarAvanceCierre();
                objCloseCaja.MdiParent = this;
                objCloseCaja.Show();
                WaitFormRalnevex.ClearWait();
            } catch (Exception ex) {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events
        private void comboBoxItemStyle_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // SelectedIndex is -1 when nothing is selected, and casting a null SelectedItem
                // would throw.
                if (comboBoxItemStyle.SelectedIndex != -1) {
                    this.styleManager1.ManagerStyle = (DevComponents.DotNetBar.eStyle)comboBoxItemStyle.SelectedItem;
                }
            } catch (Exception ex) {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }


        private void FormPrincipal_Load(object sender, EventArgs e) {
            // Must run first, because the visibility flag and cash box fields read below come from
            // this refresh.
            BusinessLayer.BlConfiguracion.LoadRefreshCajaChicaPorUsuario();

            rTabProyectos.Visible = BusinessLayer.BlConfiguracion.RProyectos;

            // State "C" shows a balloon anchored to the open-cash button instead of any closing
            // prompt.
            if (BusinessLayer.BlConfiguracion.CEstadoCierreCaja == "C") {
                FormBallonCaja localizadorMsg = new FormBallonCaja();
                localizadorMsg.Owner = this;
                localizadorMsg.Show(this.bItemAperturarCaja, true);
            } else {
                if (BusinessLayer.BlConfiguracion.GMensajeCierre) {
                    // Comparing short date strings ignores time of day. tDias.Days, however,
                    // counts whole 24-hour spans. Opened on day 1 at 18:00 and checked on day 3 at
                    // 09:00, the dates differ and Days is 1.
                    if (BusinessLayer.BlConfiguracion.CFechaActual.ToShortDateString() != BusinessLayer.BlConfiguracion.CFechaAPerturaCierre.ToShortDateString()) {
                        TimeSpan tDias = BusinessLayer.BlConfiguracion.CFechaActual - BusinessLayer.BlConfiguracion.CFechaAPerturaCierre;

                        FormWarning dScelCierre = new FormWarning();
                        dScelCierre.TitleMsj = "NO HA CERRADO CAJA";
                        dScelCierre.Mensaje = "Estimado usuario al parecer no ha cerrado caja hace " + tDias.Days + " días, desea cerrarlo (CLIC EN SI)?. Ó continuar con el mismo cierre(CLIC EN NO)?";
                        dScelCierre.ShowDialog();
                        // Aceptar true means the user chose to close now. Otherwise the current
                        // opening carries on unchanged.
                        if (dScelCierre.Aceptar) {
                            this.CerrarCaja();
                        }
                    }
                }
            }

            // Startup alerts are shown after the cash box checks, and only when GAvisosInicio is
            // set.
            if (BusinessLayer.BlConfiguracion.GAvisosInicio) {
              this.ShowLoadAlert();
            }   
                  
        }
        #endregion



    }
}
