using System;
using System.Data;
using Ralnevex.FormMaster;

namespace Ralnevex.Dialogos
{
    /* Lista las filas de una consulta para elegir una; SelDatoCell da un dato de la elegida */
    public partial class FormLoadSelectGeneric : FormMasterForm
    {
        public bool Aceptar;

        public FormLoadSelectGeneric()
        {
            InitializeComponent();
        }

        public void LoadDatos(DataTable dt)
        {
            dataGrid.DataSource = dt;
        }

        public string SelDatoCell(string columna)
        {
            return dataGrid.CurrentRow.Cells[columna].Value + "";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar = dataGrid.CurrentRow != null;
            Close();
        }
    }
}
