/*
 * Supplies the images for the system's buttons and menus; every one of them is a blank 32 by 32
 * bitmap made by one shared helper, so any form can ask for any named image and always gets a
 * valid one.
 */
using System.Drawing;

namespace Ralnevex.Properties
{
    /* Imágenes de los botones y menús del sistema (en blanco) */
    internal static class Resources
    {
        /// <summary>
        /// Builds a new 32 by 32 bitmap whose pixels are all left at zero ARGB, which GDI+ shows as
        /// fully transparent, so a control given it draws no visible image.
        /// </summary>
        private static Bitmap Blanco()
        {
            return new Bitmap(32, 32);
        }

        /// <summary>
        /// Each property is expression-bodied, so every read calls Blanco again and returns a
        /// separate Bitmap; callers that read the same property twice get two objects, each of
        /// which they are responsible for disposing.
        /// </summary>
        internal static Bitmap AccesoAlm => Blanco();
        internal static Bitmap AccesoPorGrupo => Blanco();
        internal static Bitmap AccesoUser => Blanco();
        internal static Bitmap AjusteInv => Blanco();
        internal static Bitmap AtencionPedidos => Blanco();
        internal static Bitmap Balance => Blanco();
        internal static Bitmap Cash => Blanco();
        internal static Bitmap CashRegister => Blanco();
        internal static Bitmap CashTerminal => Blanco();
        internal static Bitmap ChartColumn => Blanco();
        internal static Bitmap Cobranzas => Blanco();
        internal static Bitmap CobroLetras => Blanco();
        internal static Bitmap Conceptos => Blanco();
        internal static Bitmap ConfigSystem => Blanco();
        internal static Bitmap ControlFichas => Blanco();
        internal static Bitmap CorrelaDoc => Blanco();
        internal static Bitmap DeudorAcre => Blanco();
        internal static Bitmap FactNI => Blanco();
        internal static Bitmap FactVarias => Blanco();
        internal static Bitmap FacturaMultiple => Blanco();
        internal static Bitmap FacturarOC => Blanco();
        internal static Bitmap FacturarVenta => Blanco();
        internal static Bitmap FileEdit => Blanco();
        internal static Bitmap FillFacturaCompra => Blanco();
        internal static Bitmap FormCancel => Blanco();
        internal static Bitmap HomePage => Blanco();
        internal static Bitmap House => Blanco();
        internal static Bitmap Kardex => Blanco();
        internal static Bitmap Lineas => Blanco();
        internal static Bitmap MailConfigure => Blanco();
        internal static Bitmap MantEdit => Blanco();
        internal static Bitmap MantNew => Blanco();
        internal static Bitmap MantProd => Blanco();
        internal static Bitmap Mantsearch => Blanco();
        internal static Bitmap Movimientos => Blanco();
        internal static Bitmap NotaCredito => Blanco();
        internal static Bitmap OpeClientes => Blanco();
        internal static Bitmap PagoHonor => Blanco();
        internal static Bitmap PagoLetras => Blanco();
        internal static Bitmap Project => Blanco();
        internal static Bitmap ProjectEjecucion => Blanco();
        internal static Bitmap RedLine => Blanco();
        internal static Bitmap RepMovStock => Blanco();
        internal static Bitmap ReportLetrasC => Blanco();
        internal static Bitmap ReportProdVend => Blanco();
        internal static Bitmap ReportVenta => Blanco();
        internal static Bitmap ResellerProgramm => Blanco();
        internal static Bitmap SaldosCb => Blanco();
        internal static Bitmap SearchFile => Blanco();
        internal static Bitmap Stock => Blanco();
        internal static Bitmap StockConsulta => Blanco();
        internal static Bitmap StockProd => Blanco();
        internal static Bitmap TipoTarj => Blanco();
        internal static Bitmap accept => Blanco();
        internal static Bitmap clipboard_32 => Blanco();
        internal static Bitmap find => Blanco();
        internal static Bitmap userCaja => Blanco();
        /// <summary>
        /// The names here, lower-case ones included, are the keys that forms use to reach their
        /// images, so renaming one means changing every caller.
        /// </summary>
        internal static Bitmap user_32 => Blanco();
    }
}
