using DataLayer;

namespace BusinessLayer
{
    /* Movimiento de almacén con los nombres de la primera versión (CodigoMovimiento); la lógica está en BlMovimiento2 */
    public class BlMovimiento : BlMovimiento2
    {
        /// <summary>
        /// Alias of CodigoMovimiento2. Both names read and write the same value.
        /// </summary>
        public string CodigoMovimiento
        {
            get { return CodigoMovimiento2; }
            set { CodigoMovimiento2 = value; }
        }

        public BlMovimiento()
        { }

        /// <summary>
        /// Same parameters and order as AnularMovimientoPorCodigoVenta in the base class, but it
        /// calls a different procedure.
        /// </summary>
        public int activarMovimientoPorCodigoVenta(AccesoDatos objAd, int FlagSalida)
        {
            object[] pParametros = { FlagSalida, CodigoVenta };
            return objAd.ExecuteQueryOutputTransaction("spactivarMovimientoPorCodigoVenta", pParametros);
        }
    }
}
