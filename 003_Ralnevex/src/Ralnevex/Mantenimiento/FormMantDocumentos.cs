/*
 * Maintains document types, keyed by a code the user types. The grid lists the documents filtered
 * by name for the current establishment. Modificar loads a row and locks the code, and Guardar
 * adds or updates depending on vNuevo. Anular loads the selected row, clears Habilitado and saves
 * it through the same Guardar path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    /* Mantenimiento de los tipos de documento */
    public partial class FormMantDocumentos : FormMasterMant
    {
        /// <summary>
        /// True while the form holds a new document. Modificar sets it false, and it decides
        /// whether Guardar calls addDocumento or UpdateDocumento.
        /// </summary>
        private bool vNuevo = true;

        public FormMantDocumentos()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
        }

        private void FormMantDocumentos_Load(object sender, EventArgs e)
        {
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            // The search text is passed as NombreDocumento, and the listing is limited to the
            // current establishment's code.
            BlDocumento bl = new BlDocumento { NombreDocumento = textBuscar.Text.Trim() };
            DataTable dt = bl.FillMantDocs(BlConfiguracion.CCodigoAlmacen);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + bl.MessageErrorConnection))
                dataGrid.DataSource = dt;
        }

        public override void Nuevo()
        {
            vNuevo = true;
            // The code can only be typed for a new document. When editing, it stays read-only
            // because it identifies the record being updated.
            textCodigo.ReadOnly = false;
            textCodigo.Text = textNombre.Text = textAbreviatura.Text = textReporte.Text = "";
            chkContable.Checked = chkAfectoImpuesto.Checked = false;
            chkHabilitado.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un documento de la lista")) return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            vNuevo = false;
            textCodigo.ReadOnly = true;
            // The code comes from the grid and is locked on the line above, so the update is sent
            // for this same code.
            textCodigo.Text = fila.Cells["CodDocumento"].Value + "";
            textNombre.Text = fila.Cells["NombreDocumento"].Value + "";
            textAbreviatura.Text = fila.Cells["Abreviatura"].Value + "";
            textReporte.Text = fila.Cells["NameReporte"].Value + "";
            chkContable.Checked = fila.Cells["Contable"].Value + "" == FlagLogico.SI;
            chkAfectoImpuesto.Checked = fila.Cells["AfectoImpuesto"].Value + "" == FlagLogico.SI;
            chkHabilitado.Checked = fila.Cells["Estado"].Value + "" == FlagEstado.Habilitado;
        }

        public override void Anular()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un documento de la lista")) return;
            if (!MensajesBox.MensajeConfirmacion("¿Desea anular el documento " + dataGrid.CurrentRow.Cells["NombreDocumento"].Value + "?")) return;
            // With vNuevo false after Modificar, the save below updates the existing document with
            // Estado disabled.
            Modificar();
            chkHabilitado.Checked = false;
            btnGuardar_Click(this, EventArgs.Empty);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Both code and name are required, and they are checked in that order.
            if (MensajesBox.MensajeValidacion(textCodigo.Text.Trim() == "", "Ingrese el código del documento")) return;
            if (MensajesBox.MensajeValidacion(textNombre.Text.Trim() == "", "Ingrese el nombre del documento")) return;

            BlDocumento bl = new BlDocumento
            {
                CodDocumento = textCodigo.Text.Trim(),
                NombreDocumento = textNombre.Text.Trim(),
                Abreviatura = textAbreviatura.Text.Trim(),
                NameReporte = textReporte.Text.Trim(),
                Contable = chkContable.Checked ? FlagLogico.SI : FlagLogico.NO,
                AfectoImpuesto = chkAfectoImpuesto.Checked ? FlagLogico.SI : FlagLogico.NO,
                Estado = chkHabilitado.Checked ? FlagEstado.Habilitado : FlagEstado.Deshabilitado
            };
            // 0 from either call means the save failed; the message then includes the connection
            // error and the form keeps its values.
            int resultado = vNuevo ? bl.addDocumento() : bl.UpdateDocumento();
            if (resultado == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el documento : " + bl.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Documento guardado");
            Mostrar();
            Nuevo();
        }
    }
}
