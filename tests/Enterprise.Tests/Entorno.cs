using System;
using System.Configuration;
using BusinessLayer;
using DataLayer;
using Xunit;

// The tests share the database, the stand-ins and the static session state: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    // Points the code at the stand-ins named in App.config, as the programs do at start.
    // ENTERPRISE_DB may name another database (e.g. one per working copy).
    public static class Entorno
    {
        /// <summary>
        /// A static constructor runs once, before the first call to Preparar, so the connection is
        /// set once per run.
        /// </summary>
        static Entorno()
        {
            var s = ConfigurationManager.AppSettings;
            AccesoDatos.setDatosServidor(s["Servidor"], s["Puerto"], s["Usuario"], s["Password"],
                Environment.GetEnvironmentVariable("ENTERPRISE_DB") ?? s["BaseDatos"]);
            BlConfiguracion.HOST_WHATSAPP = s["HOST_WHATSAPP"];
            BlConfiguracion.API_KEY_WHATSAPP = s["API_KEY_WHATSAPP"];
            BlConfiguracion.ID_WHATSAPP = s["ID_WHATSAPP"];
        }

        // Every test starts from the session of the seeded administrator (db/seed/000_sesion.sql) in the warehouse 001.
        public static void Preparar()
        {
            // These values are static and any test may change them, so every test sets them all
            // again.
            BlConfiguracion.CIdUsuario = 1;
            BlConfiguracion.CNombreUsuario = "admin";
            BlConfiguracion.CIdPersonal = 1;
            BlConfiguracion.CResponsable = "ADMINISTRADOR DEL SISTEMA";
            BlConfiguracion.CIdGrupo = 1;
            BlConfiguracion.CCodigoAlmacen = "001";
            BlConfiguracion.CNombreAlmacen = "PRINCIPAL";
            BlConfiguracion.CIdCajaBanco = 1;
            BlConfiguracion.CNombreCaja = "CAJA PRINCIPAL";
            BlConfiguracion.ENombreEmpresa = "EMPRESA DEMO S.A.C.";
        }
    }
}
