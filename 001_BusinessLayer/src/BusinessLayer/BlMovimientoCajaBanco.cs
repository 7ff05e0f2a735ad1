/*
 * Carries a CajaBanco movement record and sends it to stored procedures, each call on its own
 * AccesoDatos. Unlike the other classes here, it has no MessageErrorConnection property, and the
 * insert goes through ExecuteQuery rather than an output call.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlMovimientoCajaBanco
    {
        public string CodigoMovCB { get; set; }
        public string CodigoTipoOperacion { get; set; }
        public string Concepto { get; set; }
        public string Documento { get; set; }
        public string Estado { get; set; }
        public DateTime FechaModificacion { get; set; }
        public DateTime FechaOperacion { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdCajaBanco { get; set; }
        public int IdCajaBancoDestino { get; set; }
        public int IdCajaChica { get; set; }
        public int IdFormaPago { get; set; }

        /// <summary>
        /// A double, so amounts are held and sent as binary floating-point values.
        /// </summary>
        public double Monto { get; set; }
        public string Observacion { get; set; }
        public string Responsable { get; set; }
        public string Tipo { get; set; }
        

        public int addMovimientoCajaBanco()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Sixteen values in a fixed order. updateMovimientoCajaBanco sends the same sixteen
            // plus one more, so both arrays must change together.
            object[] ArrayParameter = {CodigoMovCB , IdCajaBanco ,Concepto ,Tipo ,Monto , Documento ,FechaOperacion,
               FechaRegistro,
            FechaModificacion  ,Responsable  ,Observacion , IdCajaBancoDestino , IdCajaChica ,  CodigoTipoOperacion,
            IdFormaPago ,Estado  };
            return objAd.ExecuteQuery("spAddMovimientoCajaBanco", ArrayParameter);
        }

        public DataTable fillMovimientoCajaBanco(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { textoBuscar };
            return objAd.ExecuteQueryData("spFillMovimientoCajaBanco", ArrayParameter);
        }

        public DataTable getAllMovimientoCajaBanco()
        {
            AccesoDatos objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllMovimientoCajaBanco");
        }


        /// <summary>
        /// Looks up by CodigoMovCB, which must be set on the instance first.
        /// </summary>
        public DataTable getMovimientoCajaBanco()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = { CodigoMovCB };
            return objAd.ExecuteQueryData("spGetMovimientoCajaBanco", ArrayParameter);
        }

        /// <summary>
        /// CodigoMovCBAntes goes last, after the current CodigoMovCB, so one call carries both the
        /// previous code and the new one.
        /// </summary>
        public int updateMovimientoCajaBanco(string CodigoMovCBAntes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] ArrayParameter = {CodigoMovCB, IdCajaBanco , Concepto, Tipo, Monto, Documento, FechaOperacion, FechaRegistro,
    FechaModificacion, Responsable, Observacion, IdCajaBancoDestino, IdCajaChica, CodigoTipoOperacion, IdFormaPago, Estado, CodigoMovCBAntes};

            return objAd.ExecuteQuery("spUpdateMovimientoCajaBanco", ArrayParameter);
        }
    }
}
