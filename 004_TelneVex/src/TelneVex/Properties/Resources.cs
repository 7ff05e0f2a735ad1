/*
 * Supplies the bitmaps that TelneVex buttons and menus take by name, and every one of them is a
 * new blank 32 by 32 image. Each property is expression-bodied and calls Blanco on every read, so
 * nothing is cached or shared between callers. A caller that reads the same property twice gets
 * two different Bitmap objects, and each read allocates one more GDI+ image that lives until it is
 * disposed or collected.
 */
using System.Drawing;

namespace TelneVex.Properties
{
    /* Imágenes de los botones y menús de TelneVex (en blanco) */
    internal static class Resources
    {
        /// <summary>
        /// Builds a 32 by 32 bitmap in the default 32 bits per pixel ARGB format; its pixels start
        /// at zero, so the image is fully transparent. Bitmap is IDisposable, so the code that
        /// receives it owns it.
        /// </summary>
        private static Bitmap Blanco()
        {
            return new Bitmap(32, 32);
        }

        /// <summary>
        /// Every property down to zoom_in works the same way: the getter runs again on each access,
        /// so Resources.AccesoPorGrupo == Resources.AccesoPorGrupo is false. A control that needs
        /// one image for its whole life should keep the value it read once.
        /// </summary>
        internal static Bitmap AccesoPorGrupo => Blanco();
        internal static Bitmap AccesoUser => Blanco();
        internal static Bitmap AccountBalances => Blanco();
        internal static Bitmap Add => Blanco();
        internal static Bitmap ArrowInout => Blanco();
        internal static Bitmap BlackGlasses32 => Blanco();
        internal static Bitmap CardMoney => Blanco();
        internal static Bitmap Cartred32 => Blanco();
        internal static Bitmap CashRegister => Blanco();
        internal static Bitmap CashTerminal => Blanco();
        internal static Bitmap Ceo => Blanco();
        internal static Bitmap ChartLine => Blanco();
        internal static Bitmap CierresCaja => Blanco();
        internal static Bitmap Coins => Blanco();
        internal static Bitmap CoinsInHand32 => Blanco();
        internal static Bitmap ColumnFour => Blanco();
        internal static Bitmap ColumnSingle => Blanco();
        internal static Bitmap ConfigDoc => Blanco();
        internal static Bitmap Credit => Blanco();
        internal static Bitmap DataTable => Blanco();
        internal static Bitmap DeudaCliente => Blanco();
        internal static Bitmap Doctor => Blanco();
        internal static Bitmap Document => Blanco();
        internal static Bitmap DocumentEditing => Blanco();
        internal static Bitmap DocumentIndex => Blanco();
        internal static Bitmap DocumentLayout => Blanco();
        internal static Bitmap DocumentPrepare => Blanco();
        internal static Bitmap Edit => Blanco();
        internal static Bitmap Eye => Blanco();
        internal static Bitmap Facturacion => Blanco();
        internal static Bitmap FileEdit => Blanco();
        internal static Bitmap FormCancel => Blanco();
        internal static Bitmap FormClear => Blanco();
        internal static Bitmap Glasses32x32 => Blanco();
        internal static Bitmap HomePage => Blanco();
        internal static Bitmap House => Blanco();
        internal static Bitmap InsertElement => Blanco();
        internal static Bitmap Invoice => Blanco();
        internal static Bitmap LorryAdd => Blanco();
        internal static Bitmap LorryGo => Blanco();
        internal static Bitmap MailServerSetting => Blanco();
        internal static Bitmap MantEdit => Blanco();
        internal static Bitmap Menubar => Blanco();
        internal static Bitmap MoneyDollar => Blanco();
        internal static Bitmap Movimientos => Blanco();
        internal static Bitmap OrdenCompra => Blanco();
        internal static Bitmap PedidoLunas => Blanco();
        internal static Bitmap PremiumSupport => Blanco();
        internal static Bitmap RepComisiones => Blanco();
        internal static Bitmap SaldoCaja => Blanco();
        internal static Bitmap SearchButton => Blanco();
        internal static Bitmap SearchFile => Blanco();
        internal static Bitmap SearchRed => Blanco();
        /// <summary>
        /// Member names keep underscores and digits as they stand, such as Search_32xc, and a
        /// rename has to be matched in every caller.
        /// </summary>
        internal static Bitmap Search_32xc => Blanco();
        internal static Bitmap StockConsulta => Blanco();
        internal static Bitmap Table_Excel => Blanco();
        internal static Bitmap UserComment => Blanco();
        internal static Bitmap WhatsApp_24 => Blanco();
        internal static Bitmap Wrench_Orange => Blanco();
        /// <summary>
        /// C# is case sensitive, so lowercase members such as accept, key and keys are distinct
        /// names, and callers must spell them exactly.
        /// </summary>
        internal static Bitmap accept => Blanco();
        internal static Bitmap agt_forum => Blanco();
        internal static Bitmap arrow_refresh_small => Blanco();
        internal static Bitmap arrow_undo => Blanco();
        internal static Bitmap binoculares => Blanco();
        internal static Bitmap bubble_16 => Blanco();
        internal static Bitmap calculator => Blanco();
        internal static Bitmap calendar_16 => Blanco();
        internal static Bitmap caso_de_estudio => Blanco();
        internal static Bitmap csv_32 => Blanco();
        internal static Bitmap editar => Blanco();
        internal static Bitmap excel_xls => Blanco();
        internal static Bitmap find => Blanco();
        internal static Bitmap impresion => Blanco();
        internal static Bitmap key => Blanco();
        internal static Bitmap keys => Blanco();
        internal static Bitmap layout_sidebar => Blanco();
        internal static Bitmap no_wifi => Blanco();
        internal static Bitmap printer2 => Blanco();
        internal static Bitmap reporte_barras => Blanco();
        internal static Bitmap reporte_pastel => Blanco();
        internal static Bitmap salida => Blanco();
        internal static Bitmap userCaja => Blanco();
        internal static Bitmap user_32 => Blanco();
        internal static Bitmap whatsapp_32 => Blanco();
        internal static Bitmap zoom_in => Blanco();
    }
}
