/*
 * Lists, adds and exports files attached to one client. The caller sets IdCliente before the form
 * loads. Listar queries the attachments for that id, hides the raw bytes from the grid and binds
 * the table. Adding reads the whole chosen file into memory and inserts it, and saving writes the
 * selected row's stored bytes back to disk.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Adjuntar
{
    /* Archivos adjuntos de un cliente (graduaciones escaneadas, documentos): adjuntar y guardar una copia */
    public partial class FormArchivoAdjuntos : FormMasterForm
    {
        public int IdCliente { get; set; }

        public FormArchivoAdjuntos()
        {
            InitializeComponent();
        }

        private void FormArchivoAdjuntos_Load(object sender, EventArgs e)
        {
            Listar();
        }

        private void Listar()
        {
            DataTable dt = new BlArchivoAdjuntar { id_cliente = IdCliente }.GetAllArchivosAdjuntosIdCliente();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener los archivos: " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral))
                return;
            // A Hidden mapping keeps the byte column in the table, where the save handler reads
            // it, while the grid does not show it.
            dt.Columns["archivo"].ColumnMapping = MappingType.Hidden;
            dataGrid.DataSource = dt;
        }

        private void btnAdjuntar_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Title = "Adjuntar archivo" })
            {
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;
                var adjunto = new BlArchivoAdjuntar
                {
                    descripcion = textDescripcion.Text.Trim() == "" ? Path.GetFileName(dialogo.FileName) : textDescripcion.Text.Trim(),
                    id_cliente = IdCliente,
                    archivo = File.ReadAllBytes(dialogo.FileName),
                    estado = true
                };
                // A return of 0 means the insert failed. The description is kept so the user can
                // retry.
                if (adjunto.addArchivoAdjuntar() == 0)
                {
                    MensajesBox.MensajeError("No se pudo adjuntar el archivo: " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral);
                    return;
                }
            }
            textDescripcion.Text = "";
            Listar();
        }

        private void btnGuardarComo_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione un archivo"))
                return;
            using (var dialogo = new SaveFileDialog { FileName = dataGrid.CurrentRow.Cells["DESCRIPCION"].Value + "" })
            {
                if (dialogo.ShowDialog() == DialogResult.OK)
                    File.WriteAllBytes(dialogo.FileName, (byte[])((DataRowView)dataGrid.CurrentRow.DataBoundItem).Row["archivo"]);
            }
        }
    }
}
