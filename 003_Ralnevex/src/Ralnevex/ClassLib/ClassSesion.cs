/*
 * Reads the connection settings from App.config and then logs a user in. Login copies the user,
 * warehouse, cash box, company and parameters into static BlConfiguracion fields that the rest of
 * the program reads. CargarConfiguracion must run before IniciarSesion, because every query
 * depends on the server data it sets. Login returns a message instead of throwing, and an empty
 * string means success.
 */
using System;
using System.Configuration;
using System.Data;
using BusinessLayer;
using DataLayer;

namespace Ralnevex.ClassLib
{
    /* Inicio de sesión de los programas del sistema: conexión del App.config, usuario y estado de la sesión */
    public static class ClassSesion
    {
        /// <summary>
        /// Lee del App.config la conexión a la base de datos y los datos de los servicios externos
        /// </summary>
        public static void CargarConfiguracion()
        {
            var config = ConfigurationManager.AppSettings;
            AccesoDatos.setDatosServidor(config["Servidor"], config["Puerto"], config["Usuario"], config["Password"], config["BaseDatos"]);
            // Missing keys become empty strings instead of null.
            BlConfiguracion.HOST_WHATSAPP = config["HOST_WHATSAPP"] ?? "";
            BlConfiguracion.API_KEY_WHATSAPP = config["API_KEY_WHATSAPP"] ?? "";
            BlConfiguracion.ID_WHATSAPP = config["ID_WHATSAPP"] ?? "";
        }

        /// <summary>
        /// Comprueba el usuario y su contraseña y carga la sesión (usuario, almacén, caja, empresa, parámetros);
        /// devuelve el mensaje para el usuario cuando no puede entrar, o vacío
        /// </summary>
        public static string IniciarSesion(string nombreUsuario, string clave)
        {
            BlUsuario usuario = new BlUsuario { NombreUsuario = nombreUsuario.Trim() };
            DataTable dt = usuario.IniciarSesion();
            // A null table means the query failed, unlike an unknown user, which returns no rows.
            if (dt == null)
                return "Error de conexión : " + usuario.MessageErrorConnection;
            // The typed password goes through CnUtil.cifrar and is compared with the stored Pass;
            // an unknown user and a wrong password return the same message.
            if (dt.Rows.Count == 0 || dt.Rows[0]["Pass"].ToString() != CnUtil.cifrar(clave))
                return "Usuario o contraseña incorrectos";
            DataRow fila = dt.Rows[0];
            // The enabled state is checked only after the password has matched.
            if (fila["Estado"].ToString() != FlagEstado.Habilitado)
                return "El usuario está deshabilitado, consulte con el administrador";

            BlConfiguracion.CIdUsuario = Convert.ToInt32(fila["IdUsuario"]);
            BlConfiguracion.CNombreUsuario = fila["NombreUsuario"].ToString();
            BlConfiguracion.CIdGrupo = Convert.ToInt32(fila["IdGrupo"]);
            BlConfiguracion.CIsSuperUsuario = Convert.ToBoolean(fila["EsSuperUsuario"]);
            BlConfiguracion.CIdPersonal = Convert.ToInt32(fila["IdEmpleado"]);
            BlConfiguracion.CResponsable = fila["Responsable"].ToString();
            BlConfiguracion.CCodigoAlmacen = fila["CodigoAlmacen"].ToString();
            BlConfiguracion.CNombreAlmacen = fila["NombreAlmacen"].ToString();
            BlConfiguracion.CDireccionAlmacen = fila["Direccion"].ToString();
            // The warehouse address and the establishment address both take the same Direccion
            // column.
            BlConfiguracion.CDireccionEstablecimiento = fila["Direccion"].ToString();
            BlConfiguracion.CTelefonoEstablecimiento = fila["Telefono"].ToString();
            BlConfiguracion.CAlmacenPermiteVenta = fila["PermiteVenta"].ToString();
            BlConfiguracion.FECHA_SERVIDOR = Convert.ToDateTime(fila["FechaServidor"]);
            BlConfiguracion.CFechaActual = BlConfiguracion.FECHA_SERVIDOR;
            // The period is the year of the server date, not of the local clock.
            BlConfiguracion.CPeriodo = BlConfiguracion.CFechaActual.Year.ToString();
            BlConfiguracion.CServer = AccesoDatos.Servidor;

            BlCajaBanco caja = new BlCajaBanco { CodEstablecimiento = BlConfiguracion.CCodigoAlmacen };
            DataTable dtCajas = caja.GetAllCajaBancosPorUsuario(BlConfiguracion.CIdUsuario);
            // If the user has no cash box or the query fails, the session gets id 0 and an empty
            // name and login continues; with several boxes, the first row is used.
            bool conCaja = dtCajas != null && dtCajas.Rows.Count > 0;
            BlConfiguracion.CIdCajaBanco = conCaja ? Convert.ToInt32(dtCajas.Rows[0]["IdCajaBanco"]) : 0;
            BlConfiguracion.CNombreCaja = conCaja ? dtCajas.Rows[0]["NombreCaja"].ToString() : "";

            CnDatosEmpresa empresa = new CnDatosEmpresa { IdDatosEmpresa = BlConfiguracion.EIdEmpresa };
            DataTable dtEmpresa = empresa.getDatosEmpresa();
            // If no company row comes back, the company fields keep whatever values they held
            // before.
            if (dtEmpresa != null && dtEmpresa.Rows.Count > 0)
            {
                BlConfiguracion.ENombreEmpresa = dtEmpresa.Rows[0]["NombreEmpresa"].ToString();
                BlConfiguracion.ECodigoPais = dtEmpresa.Rows[0]["CodigoPais"].ToString();
                // A DBNull or non-binary Logo becomes an empty array rather than null.
                BlConfiguracion.bytelogoEmpresa = dtEmpresa.Rows[0]["Logo"] as byte[] ?? new byte[0];
            }

            // These run last, after all the session fields above have been filled.
            BlConfiguracion.CargarParametros();
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
            return "";
        }
    }
}
