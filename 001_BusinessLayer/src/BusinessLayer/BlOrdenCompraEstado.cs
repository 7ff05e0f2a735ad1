/*
 * Records a new state for a purchase order and moves the order itself to that state in one
 * transaction. AddOrdenCompraEstado inserts the history row on the caller's AccesoDatos, then
 * CambiarEstadoOrden updates the order through BlOrdenCompra on the same connection. It commits
 * only if both steps return non-zero.
 */
using System;
using DataLayer;

namespace BusinessLayer
{
    public class BlOrdenCompraEstado
    {
        public string CodOrdenCompra { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaRegistro { get; set; }
        public int IdUsuario { get; set; }
        public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; }
        }        
        public string Observacion { get; set; }
        public string Responsable { get; set; }
        private string _MensajeErrorTransaction;

        public BlOrdenCompraEstado() { }

        /// <summary>
        /// Needs an AccesoDatos whose transaction has already been started, which
        /// CambiarEstadoOrden provides.
        /// </summary>
        public int AddOrdenCompraEstado(AccesoDatos objAd)
        {
            object[] values = { CodOrdenCompra, IdUsuario, Fecha, Observacion, Estado, Responsable };
            return objAd.ExecuteQueryTransaction("spAddOrdenCompraEstado", values);
        }

        public int CambiarEstadoOrden()
        {
            int result = 0;
            AccesoDatos objAd = new AccesoDatos();

            try
            {
                objAd.StartTransaccion();
                result = AddOrdenCompraEstado(objAd);
                if (result != 0)
                {
                    // The order's new state is this object's Estado, so the history row and the
                    // order carry the same value.
                    BlOrdenCompra objOrden = new BlOrdenCompra() { CodOrdenCompra = CodOrdenCompra, EstadoOrden = Estado };
                    result = objOrden.UpdateEstadoOrdenOC(objAd);
                    if (result == 0)
                    {
                        _MensajeErrorTransaction = ", Transacción#1 : No se pudo actualizar el estado";
                    }
                }
                else
                {
                    _MensajeErrorTransaction = ", Transacción#2 : No se agrego el registro del estado";
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in the try, including in StartTransaccion, leads to the
                // abort call below with result 0.
                result = 0;
                _MensajeErrorTransaction = ", Transacción#AV00 : Error de Excepción :" + ex.Message;
            }

            if (result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return result;
        }
    }
}
