/*
 * Carries one sale line and writes it through three stored procedures that all receive the same
 * 21-value array built by Valores. Adding a field therefore means changing that array and all
 * three procedures together. The write methods run on the caller's AccesoDatos with
 * ExecuteQueryTransaction, so they join its transaction, while the two read methods open their own
 * connection.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlDetalleVenta
    {
        public BlDetalleVenta() { }
        /// <summary>
        /// String fields default to empty text and the flags to FlagLogico.NO, so an unset line
        /// sends those values instead of null. CodigoVenta has no default and stays null until set.
        /// </summary>
        public string Altura { get; set; } = "";
        public bool bonificacion { get; set; }
        public double Cantidad { get; set; }
        public string CodigoProducto { get; set; } = "";
        public string CodigoVenta { get; set; }
        public double Comision { get; set; }
        public string DescripDetalle { get; set; } = "";
        public bool descuento_porcentaje { get; set; }
        public double DescuentoAplicado { get; set; }
        public double Dividendo { get; set; } = 1;
        public double Divisor { get; set; } = 1;
        public string EnKardex { get; set; } = FlagLogico.NO;
        public string EsLuna { get; set; } = FlagLogico.NO;
        public int IdEntrada { get; set; }
        public int IdGraduacion { get; set; }
        public int IdPromocion { get; set; }
        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral; } }
        public string ObservaDscto { get; set; } = "";
        public double PCompra { get; set; }
        public double PVenta { get; set; }
        public double PVentaInicial { get; set; }
        public double PvLunaDer { get; set; }
        public double PvLunaIzq { get; set; }
        public string TipoVision { get; set; } = "";

        private object[] Valores()
        {
            // The order is positional and must match each procedure's parameter list; bonificacion
            // and descuento_porcentaje go last as booleans.
            return new object[] { CodigoVenta, CodigoProducto, Cantidad, PVenta, PCompra, DescripDetalle, DescuentoAplicado, PVentaInicial, EnKardex, EsLuna, IdEntrada,
                IdGraduacion, TipoVision, PvLunaDer, PvLunaIzq, Altura, ObservaDscto, IdPromocion, Comision, bonificacion, descuento_porcentaje };
        }

        public int addDetalleVenta(AccesoDatos objAd)
        {
            return objAd.ExecuteQueryTransaction("spAddDetalleVenta", Valores());
        }

        public int AddDetalleVentaSinCod(AccesoDatos objAd)
        {
            return objAd.ExecuteQueryTransaction("spAddDetalleVentaSinCod", Valores());
        }

        public int AddVentaLuna(AccesoDatos objAd)
        {
            return objAd.ExecuteQueryTransaction("spAddVentaLuna", Valores());
        }

        public DataTable getDetalleVenta()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = { CodigoVenta };
            return objAd.ExecuteQueryData("spGetDetalleVenta", parametros);
        }

        /// <summary>
        /// Only the warehouse code argument is sent, not any field of the line.
        /// </summary>
        public DataTable getFechaApertura(string codAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] parametros = { codAlmacen };
            return objAd.ExecuteQueryData("spGetFechaApertura", parametros);
        }
    }
}
