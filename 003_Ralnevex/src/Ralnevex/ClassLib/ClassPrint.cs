using System.Data;
using BusinessLayer;
using Ralnevex.UtilForm;
using ReportsLayer.Documentos;

namespace Ralnevex.ClassLib
{
    /* Impresión de los comprobantes de venta */
    public static class ClassPrint
    {
        /// <summary>
        /// Imprime la factura o boleta de la venta
        /// </summary>
        public static void PrintFactVentaXVta(int idFactura)
        {
            BlFacturaVenta blFactura = new BlFacturaVenta { IdFactura = idFactura };
            DataTable dt = blFactura.PrintFactVentaXVta();
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blFactura.MessageErrorConnection))
            {
                new RlDocumentos().PrintVenta(dt, BlConfiguracion.CResponsable);
            }
        }
    }
}
