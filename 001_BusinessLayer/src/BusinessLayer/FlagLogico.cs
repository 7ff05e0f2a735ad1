/*
 * Letter flags S and N, with X for undefined; BlFacturaVenta uses NO as its IsAnticipo default.
 */
namespace BusinessLayer
{
    public class FlagLogico
    {
        public static string NO { get { return "N"; } }
        public static string NoDefinido { get { return "X"; } }
        public static string SI { get { return "S"; } }

        public FlagLogico()
        { }
    }
}
