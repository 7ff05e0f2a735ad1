using System;
using System.Windows.Forms;
using BusinessLayer;

namespace TelneVex.UC.BuscarVentas
{
    /* Filtro de la búsqueda de ventas: la serie y el número del documento de venta */
    public partial class UCBuscadorDocumentos : UserControl
    {
        public UCBuscadorDocumentos()
        {
            InitializeComponent();
        }

        private void texto_TextChanged(object sender, EventArgs e)
        {
            BlConfiguracion.bvSerie = textSerie.Text.Trim();
            BlConfiguracion.bvDocumento = textDocumento.Text.Trim();
        }
    }
}
