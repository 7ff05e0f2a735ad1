/*
 * Maintains product lots through a name-filtered list and one editor used both to create and to
 * update. idLote decides which of the two happens. Nuevo resets it to 0 and clears the editor, and
 * Modificar copies the selected row into the editor and keeps its id. Saving adds when the id is 0
 * and updates otherwise, then resets the editor and reloads the list.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Almacen
{
    /* Lotes de productos: nuevo, modificar y buscar por nombre */
    public partial class FormOpeLotes : FormMasterMant
    {
        /// <summary>
        /// 0 means the editor holds a new lot; any other value is the id of the lot being edited.
        /// </summary>
        private int idLote;

        public FormOpeLotes()
        {
            InitializeComponent();
            VisibleButtonAnular(false);
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
            // Starts in create mode, so a save before any row is selected adds a new lot.
            Nuevo();
        }

        private void FormOpeLotes_Load(object sender, EventArgs e)
        {
            Mostrar();
        }

        public override void Nuevo()
        {
            idLote = 0;
            textNombre.Clear();
            textDescripcion.Clear();
            dtpFecha.Value = DateTime.Today;
            // New lots default to open and shown in sales.
            checkAbierto.Checked = true;
            checkMostrarEnVenta.Checked = true;
        }

        public override void Modificar()
        {
            if (MensajesBox.MensajeValidacion(dataGrid.CurrentRow == null, "Seleccione un lote"))
                return;
            // Reads the bound DataRow, which requires the grid to be bound to a DataTable, as
            // Mostrar does.
            DataRow fila = ((DataRowView)dataGrid.CurrentRow.DataBoundItem).Row;
            idLote = Convert.ToInt32(fila["IdLote"]);
            textNombre.Text = fila["NombreLote"] + "";
            textDescripcion.Text = fila["Descripcion"] + "";
            dtpFecha.Value = Convert.ToDateTime(fila["Fecha"]);
            // Any state other than Abierto leaves the box unchecked and is saved back as Cerrado;
            // likewise any MostrarEnVenta value other than SI is saved back as NO.
            checkAbierto.Checked = fila["EstadoLote"] + "" == FlagEstadoMovimiento.Abierto;
            checkMostrarEnVenta.Checked = fila["MostrarEnVenta"] + "" == FlagLogico.SI;
        }

        public override void Mostrar()
        {
            // An empty search text is sent to the query as an empty name.
            BlLote lote = new BlLote { NombreLote = textBuscar.Text.Trim() };
            DataTable dt = lote.FillMantLote();
            if (dt == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + lote.MessageErrorConnection);
                return;
            }
            dataGrid.DataSource = dt;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textNombre.Text.Trim() == "", "Ingrese el nombre del lote"))
                return;
            BlLote lote = new BlLote
            {
                IdLote = idLote,
                NombreLote = textNombre.Text.Trim(),
                Descripcion = textDescripcion.Text,
                Fecha = dtpFecha.Value,
                Responsable = BlConfiguracion.CResponsable,
                EstadoLote = checkAbierto.Checked ? FlagEstadoMovimiento.Abierto : FlagEstadoMovimiento.Cerrado,
                MostrarEnVenta = checkMostrarEnVenta.Checked ? FlagLogico.SI : FlagLogico.NO
            };
            // Both calls return 0 on failure; which one runs depends on whether Modificar set an
            // id.
            if ((idLote == 0 ? lote.AddLote() : lote.UpdateLote()) == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el lote" + lote.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Se guardó el lote " + lote.NombreLote);
            // Returns to create mode so the next save does not overwrite the lot just saved.
            Nuevo();
            Mostrar();
        }
    }
}
