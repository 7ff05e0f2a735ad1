/*
 * Shows card types in a read-only grid and routes the base maintenance form's Mostrar, Nuevo and
 * Modificar actions to a FormManTipoTarjeta dialog. Editing copies the current row's id, name,
 * percentage and state into the dialog, while a new entry passes id 0; after either dialog closes,
 * Mostrar reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BusinessLayer;
using Ralnevex.ClassMaster;
using Ralnevex.FormMaster;

namespace TelneVex.Mantenimiento {
    public partial class FormTipoTarjeta :FormMasterMant {

        public FormTipoTarjeta(){
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
            VisibleButtonAnular(false);
        }

        private void FormTipoTarjeta_Load(object sender, EventArgs e) {
            loadTipoTarjetas();
        }


        private void loadTipoTarjetas() {
            BlTipoTarjeta tTarjetas = new BlTipoTarjeta();
            DataTable tareasPendientes = tTarjetas.GetAllTipoTarjetas();
            // A query returning zero rows leaves DataSource unchanged, so earlier rows stay on
            // screen and no columns are hidden.
            if (tareasPendientes.Rows.Count > 0) {
                dgvTipoTarjeta.DataSource = tareasPendientes;
                dgvTipoTarjeta.Columns["IdTipoTarjeta"].Width = 220;
                dgvTipoTarjeta.Columns["IdTipoTarjeta"].Visible = false;
                dgvTipoTarjeta.Columns["IdCajaBanco"].Visible = false;
            }
        }

        public void modificarTipoTarjeta() {
            // An empty grid has no current row, so nothing is opened.
            if (dgvTipoTarjeta.CurrentRow == null) return;
            FormManTipoTarjeta tTarjetas = new FormManTipoTarjeta();
            // These cell names must match the columns returned by GetAllTipoTarjetas, or the
            // indexer fails.
            tTarjetas.GetSetIdTipoTarjeta = Convert.ToInt32(dgvTipoTarjeta.CurrentRow.Cells["IdTipoTarjeta"].Value.ToString());
            tTarjetas.GetSetDescripcion = dgvTipoTarjeta.CurrentRow.Cells["NombreTipoTarjeta"].Value.ToString();
            tTarjetas.GetSetPorcentaje = dgvTipoTarjeta.CurrentRow.Cells["porcentaje"].Value.ToString();
            tTarjetas.GetSetEstado = dgvTipoTarjeta.CurrentRow.Cells["estado"].Value.ToString();
            // ShowDialog blocks until the dialog closes, so the reload below sees its changes.
            tTarjetas.ShowDialog();
            Mostrar();
        }


        public void NuevoTipoTarjeta() {
            FormManTipoTarjeta tTarjetas = new FormManTipoTarjeta();
            // Id 0 is the only difference from the edit path, which passes the selected row's id.
            tTarjetas.GetSetIdTipoTarjeta = 0;
            tTarjetas.ShowDialog();
            Mostrar();
        }

        #region Abstract Methods
        public override void Mostrar() {
            loadTipoTarjetas();
        }

        public override void Modificar() {
            modificarTipoTarjeta();
        }

        public override void Nuevo() {
            NuevoTipoTarjeta();
        }

        #endregion
    }
}
