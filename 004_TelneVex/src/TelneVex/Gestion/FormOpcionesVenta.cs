using System;
using DevComponents.DotNetBar;
using Ralnevex.FormMaster;

namespace TelneVex.Gestion
{
    /* Al guardar una venta al contado: opcion 1 = guardar e imprimir, 2 = solo guardar, 3 = enviar a caja; 0 si se cierra sin elegir */
    public partial class FormOpcionesVenta : FormMasterForm
    {
        public int opcion;

        public FormOpcionesVenta()
        {
            InitializeComponent();
        }

        private void btnOpcion_Click(object sender, EventArgs e)
        {
            // The designer stores each button's option number as a string Tag, so a click gives 1,
            // 2 or 3; closing the form without a click leaves 0.
            opcion = Convert.ToInt32(((ButtonX)sender).Tag);
            Close();
        }
    }
}
