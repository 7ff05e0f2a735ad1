using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Inicio
{
    // What the start tests of both programs share: a user to log in with, and the ribbon's buttons clicked one by one.
    public static class PantallaPrincipal
    {
        /// <summary>
        /// BaseItem keeps its Click delegate in a private field. A non-null value means a handler
        /// is wired.
        /// </summary>
        private static readonly FieldInfo click = typeof(BaseItem).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic);

        // A user (password "clave") of a group of its own, with an employee, a warehouse and a cash box of its own.
        public static DataRow Usuario(string estado)
        {
            string x = Unico("", 6);
            // One statement with data-modifying WITH clauses. PostgreSQL runs each of them, ua and
            // uc too, though the final SELECT doesn't read them. The password is stored through
            // CnUtil.cifrar, and the employee's warehouse is the one created.
            return Sql($@"WITH g AS (INSERT INTO grupo (nombregrupo) VALUES ('G{x}') RETURNING idgrupo),
                e AS (INSERT INTO empleado (nombres, apellidos, codigoalmacen) VALUES ('ANA', 'P{x}', 'A{x}') RETURNING idempleado),
                u AS (INSERT INTO usuario (nombreusuario, pass, estado, idempleado, idgrupo)
                    SELECT 'u{x}', '{CnUtil.cifrar("clave")}', '{estado}', idempleado, idgrupo FROM g, e RETURNING idusuario, idgrupo),
                a AS (INSERT INTO almacen (codigoalmacen, nombrealmacen, direccion, telefono) VALUES ('A{x}', 'TIENDA {x}', 'JR. {x}', '555') RETURNING codigoalmacen),
                c AS (INSERT INTO cajabanco (nombrecaja, idmoneda, codestablecimiento) VALUES ('CAJA {x}', 1, 'A{x}') RETURNING idcajabanco),
                ua AS (INSERT INTO usuarioalmacen SELECT idusuario, codigoalmacen FROM u, a),
                uc AS (INSERT INTO usuariocajabanco SELECT idusuario, idcajabanco FROM u, c)
                SELECT '{x}' AS x, idusuario, idgrupo, idcajabanco FROM u, c").Rows[0];
        }

        /// <summary>
        /// Every ButtonItem field of the form except the ApplicationButton.
        /// </summary>
        public static List<ButtonItem> Botones(Form principal) =>
            principal.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(principal))
                .OfType<ButtonItem>().Where(b => !(b is ApplicationButton)).ToList();

        public static List<ButtonItem> Cableados(Form principal) => Botones(principal).Where(b => click.GetValue(b) != null).ToList();

        // Clicks each button and closes what it opened; `dialogos` sets, for a button, the answer to the dialog it opens
        // with ShowDialog. Returns the buttons that opened nothing or showed an error, with the messages shown.
        public static List<string> Pulsar(Ui ui, Form principal, IEnumerable<ButtonItem> botones, Action<string, Action<Form>> dialogos)
        {
            var fallos = new List<string>();
            foreach (ButtonItem boton in botones)
            {
                // Forms open before the click, so that only the new ones are counted.
                var antes = Application.OpenForms.Cast<Form>().ToList();
                string dialogo = null;
                // The dialog handler is set before the click, because ShowDialog blocks inside
                // RaiseClick.
                dialogos(boton.Name, f => { dialogo = f.Name; f.Close(); });
                // Cleared so that only this button's messages are judged.
                ui.Mensajes.Clear();
                boton.RaiseClick();
                Application.DoEvents();
                // Windows opened as MDI children count too.
                var nuevas = Application.OpenForms.Cast<Form>().Except(antes).Union(principal.MdiChildren).ToList();
                // && binds first: a failure is no dialog and no new form, or any message starting
                // with "Error".
                if (dialogo == null && nuevas.Count == 0 || ui.Mensajes.Any(m => m.StartsWith("Error")))
                    fallos.Add(boton.Name + ": " + string.Join(" | ", ui.Mensajes));
                // Disposing what opened lets the next button start clean.
                foreach (Form f in nuevas) f.Dispose();
            }
            return fallos;
        }
    }

    // A login changes the whole session: Dispose puts it back for the other tests.
    public sealed class SesionGuardada : IDisposable
    {
        private readonly Dictionary<PropertyInfo, object> sesion;

        public SesionGuardada()
        {
            // Preparar runs first, so the snapshot holds the prepared values.
            Entorno.Preparar();
            // Every public static property, which includes all that a login sets.
            sesion = typeof(BlConfiguracion).GetProperties(BindingFlags.Public | BindingFlags.Static).ToDictionary(p => p, p => p.GetValue(null));
        }

        public void Dispose()
        {
            foreach (var p in sesion) p.Key.SetValue(null, p.Value);
        }
    }
}
