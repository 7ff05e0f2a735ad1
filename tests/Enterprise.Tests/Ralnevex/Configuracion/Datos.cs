/*
 * Builds unique test data: Unico appends the first largo hex digits of a new GUID, upper-cased, to
 * the prefix, so Unico("GRUPO ") gives "GRUPO " plus 8 characters; Grupo and Usuario insert rows
 * and return their generated ids.
 */
using System;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    // Fixture rows of the configuration screens' tests, unique per run.
    public static class Datos
    {
        public static string Unico(string prefijo, int largo = 8) => prefijo + Guid.NewGuid().ToString("N").Substring(0, largo).ToUpper();

        public static int Grupo(string nombre) =>
            Convert.ToInt32(Sql($"INSERT INTO grupo (nombregrupo) VALUES ('{nombre}') RETURNING idgrupo").Rows[0][0]);

        public static int Usuario(string nombre, int idGrupo, string pass = "") =>
            Convert.ToInt32(Sql($"INSERT INTO usuario (nombreusuario, pass, idgrupo) VALUES ('{nombre}', '{pass}', {idGrupo}) RETURNING idusuario").Rows[0][0]);
    }
}
