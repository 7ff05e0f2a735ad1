/*
 * Maintains the document correlatives per warehouse: series, count issued, report name and flags.
 * It works as a FormMasterMant: Mostrar fills the grid, Nuevo clears the editor, Modificar loads
 * the current row and Anular deletes it. Lookup tables for documents and warehouses fill the
 * combos in row order. llaveAntes records which stored row is being edited, so the save button
 * knows whether to add or update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Series y números emitidos de cada documento por almacén */
    public partial class FormMantCorrelativoDoc : FormMasterMant
    {
        /// <summary>
        /// Empty means the editor holds a new correlative. Otherwise it is the hidden Llave of the
        /// row being edited, used to find the original row even if its document, warehouse or
        /// series changed.
        /// </summary>
        private string llaveAntes = "";
        private DataTable dtDocumentos;
        private DataTable dtAlmacenes;

        public FormMantCorrelativoDoc()
        {
            InitializeComponent();
            // Only the buttons this form uses remain visible.
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
            // An empty CodDocumento is passed when loading all documents for the combo.
            dtDocumentos = new BlDocumento { CodDocumento = "" }.GetAllDocumentos();
            dtAlmacenes = new BlAlmacen().getAllAlmacen();
            if (dtDocumentos != null)
                foreach (DataRow fila in dtDocumentos.Rows) cbDocumento.Items.Add(fila["NombreDocumento"]);
            if (dtAlmacenes != null)
                foreach (DataRow fila in dtAlmacenes.Rows) cbAlmacen.Items.Add(fila["NombreAlmacen"]);
            Mostrar();
        }

        public override void Mostrar()
        {
            BlDocumentoCorrelativo correlativo = new BlDocumentoCorrelativo();
            DataTable dt = correlativo.FillMantCorrelativoDoc();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + correlativo.MessageErrorConnection))
                return;
            dataGrid.DataSource = dt;
            // Llave identifies the row for update and delete but is kept out of sight.
            dataGrid.Columns["Llave"].Visible = false;
        }

        public override void Nuevo()
        {
            llaveAntes = "";
            cbDocumento.SelectedIndex = -1;
            cbAlmacen.SelectedIndex = -1;
            textSerie.Text = "";
            textEmitidos.Text = "0";
            textReporte.Text = "";
            checkAutomatico.Checked = true;
            checkSoloVentas.Checked = false;
        }

        public override void Modificar()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el correlativo a modificar"))
                return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            llaveAntes = fila.Cells["Llave"].Value + "";
            // Combo positions are looked up by code in the lookup tables. A code that is not found
            // gives -1, which leaves the combo empty.
            cbDocumento.SelectedIndex = Indice(dtDocumentos, "CodDocumento", fila.Cells["CodDocumento"].Value + "");
            cbAlmacen.SelectedIndex = Indice(dtAlmacenes, "CodigoAlmacen", fila.Cells["CodAlmacen"].Value + "");
            // Selecting the document above may fill a default report name, but this line and the
            // next overwrite the fields with the row's own values.
            textSerie.Text = fila.Cells["SerieActual"].Value + "";
            textEmitidos.Text = fila.Cells["Emitidos"].Value + "";
            textReporte.Text = fila.Cells["NameReporte"].Value + "";
            checkAutomatico.Checked = (fila.Cells["Automatico"].Value + "") == FlagLogico.SI;
            checkSoloVentas.Checked = (fila.Cells["SoloVentas"].Value + "") == FlagLogico.SI;
        }

        public override void Anular()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione el correlativo a eliminar")
                || !MensajesBox.MensajeConfirmacion("Desea eliminar el correlativo seleccionado?"))
                return;
            BlDocumentoCorrelativo correlativo = new BlDocumentoCorrelativo();
            // Editor and grid are reset only when the delete succeeds.
            if (!MensajesBox.MensajeValidacion(correlativo.DeleteDocCorrelativo(dataGrid.CurrentRow.Cells["Llave"].Value + ""), 0,
                "Error al eliminar el correlativo : " + correlativo.MessageErrorConnection))
            {
                Nuevo();
                Mostrar();
            }
        }

        /// <summary>
        /// Linear search returning the first row index whose column text equals valor. It returns
        /// -1 when nothing matches or the table is null.
        /// </summary>
        private static int Indice(DataTable dt, string columna, string valor)
        {
            for (int i = 0; dt != null && i < dt.Rows.Count; i++)
                if (dt.Rows[i][columna] + "" == valor) return i;
            return -1;
        }

        private void cbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the document's default report only while the field is blank, so a name the
            // user typed is kept.
            if (cbDocumento.SelectedIndex != -1 && textReporte.Text.Trim() == "")
                textReporte.Text = dtDocumentos.Rows[cbDocumento.SelectedIndex]["NameReporte"] + "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            int emitidos;
            // The checks run in order and stop at the first failure. The issued count must parse
            // as an int, so a blank or "10a" is rejected.
            if (MensajesBox.MensajeValidacion(cbDocumento.SelectedIndex, -1, "Seleccione el documento")
                || MensajesBox.MensajeValidacion(cbAlmacen.SelectedIndex, -1, "Seleccione el almacén")
                || MensajesBox.MensajeValidacion(textSerie.Text.Trim(), "", "Ingrese la serie")
                || MensajesBox.MensajeValidacion(!int.TryParse(textEmitidos.Text.Trim(), out emitidos), "Ingrese el número de documentos emitidos"))
                return;
            // The warehouse code also serves as the establishment code.
            string codAlmacen = dtAlmacenes.Rows[cbAlmacen.SelectedIndex]["CodigoAlmacen"] + "";
            BlDocumentoCorrelativo correlativo = new BlDocumentoCorrelativo
            {
                CodDocumento = dtDocumentos.Rows[cbDocumento.SelectedIndex]["CodDocumento"] + "",
                CodAlmacen = codAlmacen,
                CodEstablecimiento = codAlmacen,
                SerieActual = textSerie.Text.Trim().ToUpper(),
                Emitidos = emitidos,
                SoloVentas = checkSoloVentas.Checked ? FlagLogico.SI : FlagLogico.NO,
                Automatico = checkAutomatico.Checked ? FlagLogico.SI : FlagLogico.NO,
                NameReporte = textReporte.Text.Trim()
            };
            // llaveAntes decides between insert and update of the original row.
            int resultado = llaveAntes == "" ? correlativo.AddDocumentoCorrelativo() : correlativo.UpdateDocumentoCorrelativo(llaveAntes);
            if (!MensajesBox.MensajeValidacion(resultado, 0, "Error al guardar el correlativo : " + correlativo.MessageErrorConnection))
            {
                Nuevo();
                Mostrar();
            }
        }
    }
}
