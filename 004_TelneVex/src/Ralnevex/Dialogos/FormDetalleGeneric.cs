using System.Data;
using Ralnevex.FormMaster;

namespace Ralnevex.Dialogos
{
    /* Muestra las filas de una consulta (p.ej. los pagos de una venta) con el título que se le dé */
    public partial class FormDetalleGeneric : FormMasterForm
    {
        public FormDetalleGeneric()
        {
            InitializeComponent();
        }

        public string SetTitulo
        {
            set { Text = value; }
        }

        public void LoadDatos(DataTable dt)
        {
            dataGrid.DataSource = dt;
        }
    }
}
