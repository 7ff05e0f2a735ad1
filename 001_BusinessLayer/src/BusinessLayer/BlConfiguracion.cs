/*
 * Holds the process-wide session, company and general settings as static properties that forms and
 * business classes read directly. Defaults come from the initializers. CargarParametros then
 * overwrites each property whose name matches a Clave row from spGetAllParametro, and
 * GuardarParametro writes one key back for later sessions. CIsDemo is excluded from both paths, so
 * only a direct assignment in code changes it. LoadRefreshCajaChicaPorUsuario reads CIdUsuario and
 * CCodigoAlmacen, so those must be set before it runs; it then refreshes the CajaChica fields of
 * the session.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using DataLayer;

namespace BusinessLayer
{
    /* Configuración global del sistema, se carga al iniciar sesión.
       C = sesión actual (usuario, almacén, caja), E = empresa, G = parámetros generales,
       R = constantes y rutas, P = preferencias, bv = filtros de la búsqueda de ventas */
    public static class BlConfiguracion
    {
        #region Sesion
        public static string CAlmacenPermiteVenta { get; set; } = FlagLogico.SI;
        public static string CCodigoAlmacen { get; set; } = "";
        public static string CDireccionAlmacen { get; set; } = "";
        public static string CDireccionEstablecimiento { get; set; } = "";
        public static string CEstadoCierreCaja { get; set; } = "C";
        /// <summary>
        /// DateTime.Now in a static initializer is taken once, when the class is first used, and
        /// not on each read. The same holds for CFechaAPerturaCierre and FECHA_SERVIDOR.
        /// </summary>
        public static DateTime CFechaActual { get; set; } = DateTime.Now;
        public static DateTime CFechaAPerturaCierre { get; set; } = DateTime.Now;
        public static int CIdCajaBanco { get; set; }
        public static int CIdCajaChica { get; set; }
        public static int CIdGrupo { get; set; }
        public static int CIdMonedaDefecto { get; set; } = 1;
        public static int CIdPersonal { get; set; }
        public static string CIdSimboloMonedaDefecto { get; set; } = "S/";
        public static int CIdUsuario { get; set; }
        public static bool CIsClienteOffLine { get; set; }
        public static bool CIsDemo { get; set; } = true;
        public static bool CIsProductoMantenimientoOffLine { get; set; }
        public static bool CIsProductoOffLine { get; set; }
        public static bool CIsSuperUsuario { get; set; }
        public static string CNombreAlmacen { get; set; } = "";
        public static string CNombreCaja { get; set; } = "";
        public static string CNombreUsuario { get; set; } = "";
        /// <summary>
        /// The year string is fixed when the class is initialized, so a session that runs past a
        /// year change keeps the old value until it is reassigned.
        /// </summary>
        public static string CPeriodo { get; set; } = DateTime.Now.Year.ToString();
        public static string CResponsable { get; set; } = "";
        public static string CSeparaCadenas { get; set; } = " / ";
        public static string CServer { get; set; } = "";
        public static string CTelefonoEstablecimiento { get; set; } = "";
        public static string codigoOfflineCliente { get; set; } = "";
        public static DateTime FECHA_SERVIDOR { get; set; } = DateTime.Now;
        #endregion

        #region Empresa
        public static byte[] bytelogoEmpresa { get; set; } = new byte[0];
        public static string ECodigoPais { get; set; } = "51";
        public static int EIdEmpresa { get; set; } = 1;
        public static string ENombreEmpresa { get; set; } = "";
        #endregion

        #region Generales
        public static bool GAddCodVentaConceptoOpe { get; set; }
        public static bool GAddProdSinCodOrden { get; set; }
        public static bool GAvisosInicio { get; set; }
        public static bool GBloquearCambiarEstadoVenta { get; set; }
        public static bool GClaveMaestra { get; set; }
        public static string GClienteEventual { get; set; } = "CLIENTE EVENTUAL";
        public static bool GCodProdCodeBar { get; set; }
        public static string GContenidoMsjCierre { get; set; } = "";
        public static bool GDsctosEnPorcentaje { get; set; }
        public static bool GFactVtaNextDirecta { get; set; }
        public static bool GGeneraOrdenCompraEnVenta { get; set; }
        public static double GIgv { get; set; } = 0.18;
        public static bool GImprimirA4Graduacion { get; set; }
        public static bool GMensajeCierre { get; set; }
        public static bool GPedirObservaDscto { get; set; }
        public static bool GPermiteVentasCero { get; set; }
        public static bool GPreciosProdIncIgv { get; set; } = true;
        public static bool GPrintConOrdenTrabajoVta { get; set; }
        public static bool GProductosSimilarEqui { get; set; }
        public static bool GPVentaPorAlmacen { get; set; }
        public static bool GRegularizar { get; set; }
        public static double GRenta { get; set; } = 0.08;
        public static bool GTrabajarConPromos { get; set; }
        public static bool GUsarNomAlterEmpRepCieCajChica { get; set; }
        public static bool GValidaIsVentaConLuna { get; set; }
        public static bool GValidaIsVentaLuna { get; set; }
        #endregion

        #region Constantes y rutas
        public static string RCodEstadoEntregaEntre { get; set; } = "02";
        public static string RCodEstadoEntregaPend { get; set; } = "01";
        public static string RCodeTipoOpePagoHonor { get; set; } = "05";
        public static string RCodeTipoOpeVenta { get; set; } = "01";
        public static string RCodTipoOpeNotaCredito { get; set; } = "07";
        public static int RIdCausaMVenta { get; set; } = 1;
        public static int RIdClientePorDefecto { get; set; } = 1;
        public static bool RIsTelneVex { get; set; }
        public static string RNombreSistema { get; set; } = "Ralnevex";
        public static int RNroCerosNroDoc { get; set; } = 8;
        public static bool RProyectos { get; set; } = true;
        /// <summary>
        /// These paths default to the application folder and the system temp folder. A saved
        /// parameter with the same property name replaces them when CargarParametros runs.
        /// </summary>
        public static string RRutaLunas { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
        public static string RRutaOffline { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
        public static string RRutaProductosCajas { get; set; } = Path.GetTempPath();
        public static string RRutaTemporal { get; set; } = Path.GetTempPath();
        #endregion

        #region Preferencias
        public static bool PBusquedaSesitiva { get; set; }
        public static bool PTachaAnulados { get; set; } = true;
        #endregion

        #region Servicios externos
        public static string API_KEY { get; set; } = "";
        public static string WEB_FACTURACION { get; set; } = "";
        public static string API_KEY_WHATSAPP { get; set; } = "";
        public static string HOST_WHATSAPP { get; set; } = "";
        public static string ID_WHATSAPP { get; set; } = "";
        public static string TELEFONO_BOLSA { get; set; } = "";
        #endregion

        #region Filtros busqueda de ventas
        public static bool bvAnulados { get; set; }
        public static string bvCliente { get; set; } = "";
        public static string bvCodigoEstadoEntrega { get; set; } = "";
        public static string bvDocumento { get; set; } = "";
        public static DateTime bvDtDesde { get; set; } = DateTime.Today;
        public static DateTime bvDtHasta { get; set; } = DateTime.Today;
        public static bool bvEstadoPago { get; set; }
        public static string bvSerie { get; set; } = "";
        #endregion

        /// <summary>
        /// Carga los parámetros guardados (tabla parametro) en las propiedades del mismo nombre; la licencia (CIsDemo) no se toca
        /// </summary>
        public static void CargarParametros()
        {
            // On a null table nothing is loaded, and every property keeps its current value.
            DataTable dt = new AccesoDatos().ExecuteQueryData("spGetAllParametro");
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                // Keys are matched by exact, case-sensitive property name through reflection. A
                // Clave with no matching public static property gives null and is skipped without
                // error.
                PropertyInfo prop = typeof(BlConfiguracion).GetProperty(row["Clave"].ToString(), BindingFlags.Public | BindingFlags.Static);
                // CIsDemo is skipped even when a row names it. Convert.ChangeType turns the text
                // into the property type with invariant culture, so a bool needs "True" or "False"
                // and a double uses a dot, as in "1.5"; text that does not parse throws and stops
                // the loop partway.
                if (prop != null && prop.Name != nameof(CIsDemo))
                    prop.SetValue(null, Convert.ChangeType(row["Valor"].ToString(), prop.PropertyType, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Guarda el valor de un parámetro (nombre de la propiedad) para los próximos inicios de sesión
        /// </summary>
        public static int GuardarParametro(string clave, string valor)
        {
            // CIsDemo is refused by returning 0 before any database call, matching the exclusion
            // in CargarParametros.
            if (clave == nameof(CIsDemo)) return 0;
            // The key is not checked against the property names here. An unknown key is still
            // sent, and CargarParametros skips it later because no property matches.
            object[] parametros = { clave, valor };
            return new AccesoDatos().ExecuteQuery("spUpdateParametro", parametros);
        }

        /// <summary>
        /// Recarga el estado de la caja chica del usuario en el almacén de la sesión
        /// </summary>
        public static void LoadRefreshCajaChicaPorUsuario()
        {
            // The session user and warehouse are read at call time, so the refresh reflects
            // whatever CIdUsuario and CCodigoAlmacen hold at that moment.
            BlCajaChica objCaja = new BlCajaChica { IdUsuario = CIdUsuario, CodEstablecimiento = CCodigoAlmacen };
            DataTable dt = objCaja.getCajaChicaAbiertaPorUsuario();

            if (dt != null && dt.Rows.Count > 0)
            {
                // If the query returns several open boxes, only the first row is used.
                CIdCajaChica = Convert.ToInt32(dt.Rows[0]["IdCajaChica"]);
                CIdCajaBanco = Convert.ToInt32(dt.Rows[0]["IdCajaBanco"]);
                CFechaAPerturaCierre = Convert.ToDateTime(dt.Rows[0]["FechaApertura"]);
                CEstadoCierreCaja = dt.Rows[0]["EstadoCierre"].ToString();
            }
            else
            {
                // With no open box, or with dt null, only CIdCajaChica and CEstadoCierreCaja are
                // reset. CIdCajaBanco and CFechaAPerturaCierre keep their previous values.
                CIdCajaChica = 0;
                CEstadoCierreCaja = "C";
            }
        }
    }
}
