/*
 * Builds the header of a new warehouse movement with the fields every screen fills in the same
 * way. The codes are left empty, both timestamps take the moment of the call, and the session user
 * is set as responsible and employee. The movement starts enabled and in Listo state. It reads
 * session values set by ClassSesion.IniciarSesion, so it only makes sense after login.
 */
using System;
using BusinessLayer;

namespace Ralnevex.Almacen
{
    /* Cabecera de un movimiento de almacén registrado desde las pantallas de almacén por el usuario de la sesión */
    internal static class Movimientos
    {
        /// <summary>
        /// fecha is the operation date chosen by the caller, separate from the registration and
        /// modification times.
        /// </summary>
        public static BlMovimiento Nuevo(string tipoMovimiento, string codigoAlmacen, DateTime fecha, string observacion)
        {
            return new BlMovimiento
            {
                CodigoMovimiento = "",
                TipoMovimiento = tipoMovimiento,
                CodigoAlmacen = codigoAlmacen,
                CodAlmacenOriDest = "",
                FechaOperacion = fecha,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                IdEmpleado = BlConfiguracion.CIdPersonal,
                Estado = FlagEstado.Habilitado,
                EstadoMovimiento = FlagEstadoMovimiento.Listo,
                Observacion = observacion,
                IdMoneda = 1
            };
        }
    }
}
