using System.Data;
using BusinessLayer;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.ClassLib
{
    /* Reportes lanzados directamente desde el menú */
    public class ClassReports
    {
        /// <summary>
        /// Reporte de productos con la misma descripción, marca y modelo
        /// </summary>
        public void ReportProdDuplicados()
        {
            BlProducto blProducto = new BlProducto();
            DataTable dt = blProducto.GetProductosRepetidos();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blProducto.MessageErrorConnection))
            {
                new RlReportes().PrintRepProdDuplicados(dt, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema);
            }
        }
    }
}
