/*
 * Creates, edits and lists lots. AddLote and UpdateLote send the same seven values in the same
 * order, but the insert returns ExecuteQueryOuput's int and the update returns ExecuteQuery's.
 * GetLote reads IdLote, and FillMantLote uses NombreLote as its search text.
 */
using System;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlLote
    {
        public string Descripcion { get; set; }
        public string EstadoLote { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdLote { get; set; }

        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

        public string MostrarEnVenta { get; set; }
        public string NombreLote { get; set; }
        public string Responsable { get; set; }

        public BlLote()
        {
        }

        /// <summary>
        /// The insert returns the int from ExecuteQueryOuput. IdLote is still sent first, in the
        /// same array layout as UpdateLote.
        /// </summary>
        public int AddLote()
        {
            var objAd = new AccesoDatos();

            var parametros = new object[]{IdLote,
            NombreLote, Descripcion, Fecha, Responsable, EstadoLote, MostrarEnVenta};

            return objAd.ExecuteQueryOuput("spAddLote", parametros);
        }

        public DataTable FillMantLote()
        {
            var objAd = new AccesoDatos();

            var parametros = new object[] { NombreLote };

            return objAd.ExecuteQueryData("spFillMantLote", parametros);
        }

        /// <summary>
        /// Takes no parameters, so no property of this object affects which lots come back.
        /// </summary>
        public DataTable GetAllLotesAbiertos()
        {
            var objAd = new AccesoDatos();
            return objAd.ExecuteQueryData("spGetAllLotesAbiertos");
        }

        public DataTable GetLote()
        {
            var objAd = new AccesoDatos();
            var parametros = new object[] { IdLote };
            return objAd.ExecuteQueryData("spGetLote", parametros);
        }

        /// <summary>
        /// Makes the lot display as NombreLote wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return NombreLote;
        }

        public int UpdateLote()
        {
            var objAd = new AccesoDatos();

            var parametros = new object[]{IdLote,
            NombreLote, Descripcion, Fecha, Responsable, EstadoLote, MostrarEnVenta};

            return objAd.ExecuteQuery("spUpdateLote", parametros);

        }
    }
}
