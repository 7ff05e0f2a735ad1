/*
 * Lists every specialist with an Asignado checkbox for the warehouse chosen in cbAlmacen, and
 * saves each row's S/N assignment for that warehouse. Listar rebuilds the grid when the form opens
 * and whenever the user commits another warehouse. btnGuardar walks the same DataTable the grid is
 * bound to, so what is saved is exactly what the grid shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Configuracion
{
    /* Optómetros con almacenes: los especialistas que atienden en el almacén elegido */
    public partial class FormEspecialistaAlmacen : FormMasterForm
    {
        public FormEspecialistaAlmacen()
        {
            InitializeComponent();
            Combos.Almacenes(cbAlmacen);
            Listar();
        }

        private void Listar()
        {
            // Concatenating with "" turns a null SelectedValue into an empty code instead of
            // throwing.
            var especialista = new BlEspecialista { CodEstablecimiento = cbAlmacen.SelectedValue + "" };
            DataTable dt = especialista.FillMantEspecialista();
            DataTable asignados = especialista.GetAllEspecilistas();
            if (MensajesBox.MensajeAdvertencia(dt == null || asignados == null, "Error de Conexión : " + especialista.MessageErrorConnection))
                return;
            dt.Columns.Add("Asignado", typeof(bool));
            foreach (DataRow fila in dt.Rows)
                fila["Asignado"] = asignados.Select("IdEspecialista = " + fila["IdEspecialista"]).Length > 0;
            dataGrid.DataSource = dt;
            foreach (DataGridViewColumn columna in dataGrid.Columns)
                columna.ReadOnly = columna.Name != "Asignado";
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a choice made by the user. The SelectedValue set
        /// by Combos.Almacenes in the constructor does not trigger it, which is why the constructor
        /// calls Listar itself.
        /// </summary>
        private void cbAlmacen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Listar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Commits the checkbox still being edited so the last click reaches the bound row
            // before it is read.
            dataGrid.EndEdit();
            foreach (DataRow fila in ((DataTable)dataGrid.DataSource).Rows)
            {
                var especialista = new BlEspecialista { CodEstablecimiento = cbAlmacen.SelectedValue + "", IdEspecialista = (int)fila["IdEspecialista"] };
                // Every row is written, ticked or not, and a false or DBNull value is sent as N.
                // The first failure stops the loop, and the rows before it stay saved.
                if (especialista.addespecialistaAlmacen(fila["Asignado"] is true ? "S" : "N") == 0)
                {
                    MensajesBox.MensajeError("No se pudo guardar : " + especialista.MessageErrorConnection);
                    return;
                }
            }
            MensajesBox.MensajeInformation("Optómetros del almacén guardados");
        }
    }
}
