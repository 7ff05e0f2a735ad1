/*
 * Holds the fields of a temporary movement and its detail lines, and sends them to stored
 * procedures through DataLayer.AccesoDatos. A caller sets the properties first and then calls a
 * method. Each method creates a fresh AccesoDatos, packs the properties it needs into an object
 * array and returns the result of one execute call.
 */
using System;

namespace BusinessLayer
{
    public class BlDetalleTemp
    {
        public double Cantidad { get; set; }
        public string CodigoProducto { get; set; }
        public DateTime Fecha { get; set; }
        public int IdTemp { get; set; }
        public int IdUsuario { get; set; }
        /// <summary>
        /// Read from a static member of AccesoDatos, so all instances share the same value rather
        /// than holding one of their own.
        /// </summary>
        public string MessageErrorConnection { get { return DataLayer.AccesoDatos.MensajeErrorConectionGeneral; } }
        public double Precio { get; set; }
        public string Tipo { get; set; }

        public BlDetalleTemp()
        {
        }

        public int AddDetalleTemp()
        {
            DataLayer.AccesoDatos _ad = new DataLayer.AccesoDatos();
            // The array carries no parameter names, so element order alone ties each value to the
            // procedure. UpdateDetalleTemp sends the same four values in the same order, so keep
            // the two in step.
            object[] parm =
            {
                IdTemp,
                CodigoProducto,
                Cantidad,
                Precio
            };

            return _ad.ExecuteQuery("spAddDetalleTemp", parm);
        }

        public int AddMovTemp()
        {
            DataLayer.AccesoDatos _ad = new DataLayer.AccesoDatos();
            object[] parm =
            {
                IdTemp,
                Fecha,
                IdUsuario,
                Tipo
            };

            // Unlike the detail calls, this one goes through ExecuteQueryOuput, and its int result
            // is passed straight back to the caller.
            return _ad.ExecuteQueryOuput("spAddMovTemp", parm);
        }

        public System.Data.DataTable GetDetalleTemp()
        {
            DataLayer.AccesoDatos _ad = new DataLayer.AccesoDatos();
            object[] parm =
            {
                IdTemp,
                IdUsuario,
                Tipo
            };

            // Filters by IdTemp, IdUsuario and Tipo, so all three must be set before calling.
            return _ad.ExecuteQueryData("spGetDetalleTemp", parm);
        }

        public int UpdateDetalleTemp()
        {
            DataLayer.AccesoDatos _ad = new DataLayer.AccesoDatos();
            object[] parm =
            {
                IdTemp,
                CodigoProducto,
                Cantidad,
                Precio
            };

            return _ad.ExecuteQuery("spUpdateDetalleTemp", parm);
        }
    }
}
