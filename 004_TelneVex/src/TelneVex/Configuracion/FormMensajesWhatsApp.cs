/*
 * Maintains WhatsApp message templates. The grid lists them, Nuevo and Modificar load the editor,
 * btnGuardar adds or updates, and Anular deletes. vId carries the state between these: 0 means the
 * editor holds a new template, and any other value is the id of the row loaded by Modificar. Each
 * successful save, and every delete attempt, reloads the grid and resets the editor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Configuracion
{
    /* Plantillas de los mensajes de WhatsApp por tipo de mensaje (el tipo es la posición en cbTipo + 1) */
    public partial class FormMensajesWhatsApp : FormMasterMant
    {
        private int vId;

        public FormMensajesWhatsApp()
        {
            InitializeComponent();
            VisibleButtonDetalle(false);
            VisibleButtonPrintDoc(false);
            VisibleButtonPrintLista(false);
            VisibleButtonExcel(false);
            Mostrar();
            Nuevo();
        }

        public override void Mostrar()
        {
            DataTable dt = new BlMensaje().GetAllMensajes();
            // On a connection failure the grid keeps whatever it showed before.
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral))
                return;
            dataGrid.DataSource = dt;
            // The id and tipo columns stay in the grid, only hidden, because Modificar and Anular
            // still read them from the current row's cells.
            dataGrid.Columns["id"].Visible = dataGrid.Columns["tipo"].Visible = false;
        }

        public override void Nuevo()
        {
            vId = 0;
            // Re-enables the type combo that Modificar locked, so a new template can pick any
            // type.
            cbTipo.Enabled = true;
            cbTipo.SelectedIndex = 0;
            textMensaje.Text = "";
        }

        public override void Modificar()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione un mensaje de la lista"))
                return;
            DataGridViewRow fila = dataGrid.CurrentRow;
            vId = Convert.ToInt32(fila.Cells["id"].Value);
            // tipo is stored starting at 1 and the combo index starts at 0, so a stored tipo of 3
            // selects index 2. The combo is then locked so an edit cannot move a template to
            // another type.
            cbTipo.SelectedIndex = Convert.ToInt32(fila.Cells["tipo"].Value) - 1;
            cbTipo.Enabled = false;
            textMensaje.Text = fila.Cells["mensaje"].Value + "";
        }

        public override void Anular()
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione un mensaje de la lista")
                || !MensajesBox.MensajeConfirmacion("¿Desea eliminar el mensaje elegido?"))
                return;
            if (new BlMensaje { id = Convert.ToInt32(dataGrid.CurrentRow.Cells["id"].Value) }.DeleteMensaje() == 0)
                MensajesBox.MensajeError("No se pudo eliminar el mensaje : " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral);
            // The grid is reloaded and the editor reset whether or not the delete succeeded.
            Mostrar();
            Nuevo();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textMensaje.Text.Trim() == "", "Escriba el mensaje"))
                return;
            var mensaje = new BlMensaje { id = vId, mensaje = textMensaje.Text.Trim(), tipo = cbTipo.SelectedIndex + 1 };
            // vId picks the call: 0 adds a new template and any other value updates the one loaded
            // by Modificar. A result of 0 from either call is treated as a failure.
            if ((vId == 0 ? mensaje.AddMensajes() : mensaje.UpdateMensajes()) == 0)
            {
                MensajesBox.MensajeError("No se pudo guardar el mensaje : " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral);
                return;
            }
            MensajesBox.MensajeInformation("Mensaje guardado");
            Mostrar();
            Nuevo();
        }
    }
}
