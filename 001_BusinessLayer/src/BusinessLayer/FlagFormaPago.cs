/*
 * Payment-method ids 1 to 5; as static fields rather than constants, they can't be used as switch
 * case labels.
 */
namespace BusinessLayer
{
    public class FlagFormaPago
    {
        public static int Efectivo = 1;
        public static int Tarjeta = 2;
        public static int Cheque = 3;
        public static int Banco = 4;
        public static int NotaCredito = 5;
    }
}
