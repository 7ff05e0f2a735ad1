/*
 * Extends the stock query screen: when a product is chosen, it shows that product's stock per
 * warehouse and then loads its similar items into a second grid.
 */
using System.Data;
using BusinessLayer;
using Ralnevex.UtilForm;

namespace Ralnevex.Ventas
{
    /* Consulta de stock que además muestra los productos similares y equivalentes al elegido */
    public partial class FormConsultaAvanzada : FormConsultaStock
    {
        public FormConsultaAvanzada()
        {
            InitializeComponent();
        }

        protected override void MostrarProducto(string codigoProducto)
        {
            // The base call fills the per-warehouse grid first; the similar list loads after it,
            // and each query has its own connection warning.
            base.MostrarProducto(codigoProducto);
            BlProductoSimilar blSimilar = new BlProductoSimilar { CodProducto = codigoProducto };
            DataTable dt = blSimilar.GetProductosSimilares();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blSimilar.MessageErrorConnection))
                dataGridSimilares.DataSource = dt;
        }
    }
}
